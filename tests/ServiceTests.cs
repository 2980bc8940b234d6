/*
 * Runs AuthService registration and login against the API named by API_BASE_URL, checks that
 * ApiService answers a failed response when no server listens, and pins SecurityHelper.Sha256.
 * Within each auth test the steps run in order, since a login or a second registration depends on
 * the account registered just before.
 */
using System;
using System.Threading.Tasks;
using SoldaVo.Helpers;
using SoldaVo.Models;
using SoldaVo.Services;
using Xunit;

namespace SoldaVo.Tests
{
    /// <summary>
    /// The AuthService tests need the stand-in API (stubs/auth_api.py) at API_BASE_URL.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// xUnit builds a new class instance per test, so each test gets its own AuthService.
        /// </summary>
        private readonly AuthService auth = new AuthService();

        [Fact]
        public async Task RegisteredAccountLogsIn()
        {
            ApiResponse<User> registered = await auth.RegisterAsync(
                new RegisterRequest { Username = "ann", Email = "ann@example.org", Password = "secret" });
            // The server's message is shown if registration fails.
            Assert.True(registered.Success, registered.Message);

            // Login uses the email while the check reads the username, so either identifier must
            // reach the same account.
            ApiResponse<User> login = await auth.LoginAsync(
                new LoginRequest { UsernameOrEmail = "ann@example.org", Password = "secret" });

            Assert.True(login.Success, login.Message);
            Assert.Equal("ann", login.Data.Username);
        }

        [Fact]
        public async Task WrongPasswordTakenUsernameAndEmptyFieldAreRefused()
        {
            var bob = new RegisterRequest { Username = "bob", Email = "bob@example.org", Password = "right" };
            Assert.True((await auth.RegisterAsync(bob)).Success);

            ApiResponse<User> wrong = await auth.LoginAsync(
                new LoginRequest { UsernameOrEmail = "bob", Password = "wrong" });
            Assert.False(wrong.Success);
            Assert.False(string.IsNullOrEmpty(wrong.Message));

            // Only the email changes, so the refusal comes from the username being taken.
            bob.Email = "other@example.org";
            Assert.False((await auth.RegisterAsync(bob)).Success);

            Assert.False((await auth.RegisterAsync(
                new RegisterRequest { Username = "carl", Email = "", Password = "pw" })).Success);
        }

        [Fact]
        public async Task ApiServiceAnswersFailureWhenNothingListens()
        {
            string saved = Environment.GetEnvironmentVariable("API_BASE_URL");
            // Nothing is expected to listen on port 1 of the loopback address.
            Environment.SetEnvironmentVariable("API_BASE_URL", "http://127.0.0.1:1/api");
            var api = new ApiService();
            // The variable is read only in the ApiService constructor, so restoring it right away
            // is enough; a saved null removes it again.
            Environment.SetEnvironmentVariable("API_BASE_URL", saved);

            // An empty LoginRequest suffices because no server answers; the failure comes back as
            // a response, not an exception.
            ApiResponse<User> response = await api.PostAsync<User>("auth/login", new LoginRequest());

            Assert.False(response.Success);
            Assert.False(string.IsNullOrEmpty(response.Message));
        }

        [Fact]
        public void Sha256GivesKnownDigestAndTreatsNullAsEmpty()
        {
            Assert.Equal(
                "ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad",
                SecurityHelper.Sha256("abc"));
            // Null must hash exactly like the empty string.
            Assert.Equal(SecurityHelper.Sha256(""), SecurityHelper.Sha256(null));
            Assert.Equal(
                "e3b0c44298fc1c149afbf4c8996fb92427ae41e4649b934ca495991b7852b855",
                SecurityHelper.Sha256(null));
        }
    }
}
