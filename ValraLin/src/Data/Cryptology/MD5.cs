/*
 * Hashes text with MD5 and returns the digest as a lower-case hex string.
 */
using System.Text;

namespace ValraLin.Data.Cryptology
{
    public static class MD5
    {
        /// <summary>The MD5 hash of the UTF-8 text, as lower-case hex.</summary>
        public static string Encrypt(string text)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var hash = new StringBuilder();
                // A null text hashes like the empty string; each of the 16 digest bytes becomes
                // two hex digits, giving 32 characters.
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty)))
                {
                    hash.Append(b.ToString("x2"));
                }
                return hash.ToString();
            }
        }
    }
}
