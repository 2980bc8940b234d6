/*
 * Username, email and password passed to AuthService.RegisterAsync for a new account.
 */
namespace SoldaVo.Models
{
    public class RegisterRequest
    {
        public string Username { get; set; }

        public string Email { get; set; }

        public string Password { get; set; }
    }
}
