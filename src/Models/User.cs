namespace SoldaVo.Models
{
    /// <summary>
    /// The account the API answers with after a login or a registration.
    /// </summary>
    public class User
    {
        public string Username { get; set; }

        public string Email { get; set; }
    }
}
