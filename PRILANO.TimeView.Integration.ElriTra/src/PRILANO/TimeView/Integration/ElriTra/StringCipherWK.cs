using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PRILANO.TimeView.Integration.ElriTra
{
    /// <summary>
    /// Cipher for the Bearer token that Factory.GetClient sends: AES (CBC, PKCS7) with key and IV
    /// derived from the given key string, output as Base64.
    /// </summary>
    public static class StringCipherWK
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("wkbyr-token-salt");
        private const int Iterations = 1000;

        public static string Encrypt(string plainText, string key)
        {
            using (var derive = new Rfc2898DeriveBytes(key, Salt, Iterations))
            using (var aes = Aes.Create())
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
                using (var memory = new MemoryStream())
                {
                    using (var crypto = new CryptoStream(memory, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        var bytes = Encoding.UTF8.GetBytes(plainText);
                        crypto.Write(bytes, 0, bytes.Length);
                    }
                    return Convert.ToBase64String(memory.ToArray());
                }
            }
        }
    }
}
