/*
 * Hashes a string's UTF-8 bytes with SHA-256 and returns the 32-byte digest as 64 lowercase hex
 * characters; null hashes the same as the empty string.
 */
using System.Security.Cryptography;
using System.Text;

namespace SoldaVo.Helpers
{
    public static class SecurityHelper
    {
        public static string Sha256(string value)
        {
            using (SHA256 sha =
                   SHA256.Create())
            {
                byte[] bytes =
                    sha.ComputeHash(
                        Encoding.UTF8.GetBytes(value ?? ""));

                var builder = new StringBuilder();

                foreach (byte b in bytes)
                {
                    // "x2" pads each byte to two digits, so 0x0A becomes "0a" and the length stays
                    // fixed.
                    builder.Append(
                        b.ToString("x2"));
                }

                return builder.ToString();
            }
        }
    }
}
