using System.Threading.Tasks;
using SoldaVo.Models;

namespace SoldaVo.Services
{
    /// <summary>
    /// Both methods are stubs that never contact a server and always return Success = false with a
    /// message for the caller to show.
    /// </summary>
    public class AuthService
    {
        private readonly ApiService api;

        public AuthService()
        {
            api = new ApiService();
        }

        public async Task<ApiResponse<User>> LoginAsync(LoginRequest request)
        {
            // Short delay so callers awaiting this see a real asynchronous completion.
            await Task.Delay(100);

            return new ApiResponse<User>
            {
                Success = false,
                Message = "Authentication API is not connected yet."
            };
        }

        public async Task<ApiResponse<User>> RegisterAsync(RegisterRequest request)
        {
            await Task.Delay(100);

            return new ApiResponse<User>
            {
                Success = false,
                Message = "Registration API is not connected yet."
            };
        }
    }
}
