using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SoldaVo.Helpers;
using SoldaVo.Models;

namespace SoldaVo.Services
{
    /// <summary>
    /// Posts JSON to the API at AppSettings.ApiBaseUrl, or at API_BASE_URL where that variable is
    /// set. Every failure comes back as Success = false with a message, never as an exception.
    /// </summary>
    public class ApiService
    {
        private static readonly HttpClient client =
            new HttpClient();

        private readonly string baseUrl;

        public ApiService()
        {
            baseUrl =
                (Environment.GetEnvironmentVariable("API_BASE_URL")
                 ?? new AppSettings().ApiBaseUrl)
                .TrimEnd('/');
        }

        public async Task<ApiResponse<T>> PostAsync<T>(
            string path,
            object body)
        {
            if (!NetworkHelper.IsOnline())
            {
                return Failure<T>(
                    "No network connection.");
            }

            try
            {
                var json =
                    new StringContent(
                        JsonConvert.SerializeObject(body),
                        Encoding.UTF8,
                        "application/json");

                using (HttpResponseMessage response =
                       await client.PostAsync(
                           baseUrl + "/" + path,
                           json))
                {
                    string text =
                        await response.Content.ReadAsStringAsync();

                    // An empty body deserializes to null, so the status code is reported instead.
                    return JsonConvert.DeserializeObject<ApiResponse<T>>(text)
                           ?? Failure<T>(
                               "The server gave no answer (" + (int)response.StatusCode + ").");
                }
            }
            catch (Exception ex)
            {
                return Failure<T>(
                    "The server could not be reached: " + ex.Message);
            }
        }

        private static ApiResponse<T> Failure<T>(
            string message)
        {
            return new ApiResponse<T>
            {
                Success = false,

                Message = message
            };
        }
    }
}
