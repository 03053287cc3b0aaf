using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace PririVex
{
    /// <summary>
    /// Encrypts a saved account's login and password with AES under keys derived from
    /// Intermediate.key, so they open only on the machine that saved them. The cipher text is
    /// Base64 of the IV, the encrypted text and an HMAC of both, so it holds no tab.
    /// </summary>
    public static class IsEncryption
    {
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("PririVex.IsEncryption");

        public static string Encrypt(string text)
        {
            byte[] keys = DeriveKeys();
            using (Aes aes = Aes.Create())
            using (HMACSHA256 hmac = new HMACSHA256(keys.Skip(32).ToArray()))
            {
                aes.Key = keys.Take(32).ToArray();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] data;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    data = aes.IV.Concat(encryptor.TransformFinalBlock(plain, 0, plain.Length)).ToArray();
                }
                return Convert.ToBase64String(data.Concat(hmac.ComputeHash(data)).ToArray());
            }
        }

        /// <summary>
        /// Gives an empty string for text that is no such cipher text or that another key made.
        /// </summary>
        public static string Decrypt(string text)
        {
            try
            {
                byte[] keys = DeriveKeys();
                byte[] bytes = Convert.FromBase64String(text);
                byte[] data = bytes.Take(bytes.Length - 32).ToArray();
                using (Aes aes = Aes.Create())
                using (HMACSHA256 hmac = new HMACSHA256(keys.Skip(32).ToArray()))
                {
                    if (data.Length < 16 || !hmac.ComputeHash(data).SequenceEqual(bytes.Skip(data.Length)))
                    {
                        return string.Empty;
                    }
                    aes.Key = keys.Take(32).ToArray();
                    aes.IV = data.Take(16).ToArray();
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
                    }
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 64 bytes from Intermediate.key: the AES key, then the HMAC key.
        /// </summary>
        private static byte[] DeriveKeys()
        {
            using (Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(Intermediate.key, Salt, 1000))
            {
                return deriveBytes.GetBytes(64);
            }
        }
    }
}
