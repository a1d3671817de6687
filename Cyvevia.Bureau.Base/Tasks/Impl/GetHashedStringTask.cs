/*
 * Hashes text with a SHA-256 instance that is created and disposed on each call.
 */
using System.Security.Cryptography;
using System.Text;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>SHA-256 of the UTF-8 text, as upper-case hex.</summary>
    public class GetHashedStringTask : IGetHashedStringTask
    {
        public string Do(string text)
        {
            using (var sha = SHA256.Create())
            {
                // Null is hashed as empty text, so null and "" give the same result.
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                var sb = new StringBuilder(hash.Length * 2);
                // Each of the 32 hash bytes becomes two digits, giving 64 characters.
                foreach (var b in hash) sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }
    }
}
