namespace SoldaVo.Models
{
    /// <summary>
    /// An API answer: Success and Message for the caller to show, Data for the payload.
    /// </summary>
    public class ApiResponse<T>
    {
        public bool Success { get; set; }

        public string Message { get; set; }

        public T Data { get; set; }
    }
}
