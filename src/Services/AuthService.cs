using System.Threading.Tasks;
using SoldaVo.Models;

namespace SoldaVo.Services
{
    /// <summary>
    /// Sends logins and registrations to the API; a refusal or a failure comes back as
    /// Success = false with a message for the caller to show.
    /// </summary>
    public class AuthService
    {
        private readonly ApiService api;

        public AuthService()
        {
            api = new ApiService();
        }

        public Task<ApiResponse<User>> LoginAsync(LoginRequest request)
        {
            return api.PostAsync<User>(
                "auth/login",
                request);
        }

        public Task<ApiResponse<User>> RegisterAsync(RegisterRequest request)
        {
            return api.PostAsync<User>(
                "auth/register",
                request);
        }
    }
}
