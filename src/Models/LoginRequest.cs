/*
 * Carries LoginForm's two text box values, untrimmed, to AuthService.LoginAsync.
 */
namespace SoldaVo.Models
{
    public class LoginRequest
    {
        public string UsernameOrEmail { get; set; }

        public string Password { get; set; }
    }
}
