using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TaldeRel.Service.DataEncrypterDecrypter
{
    /// <summary>
    /// The settings file's value encoding: AES with a key derived from the given key text. The
    /// output is Base64 of a random IV followed by the cipher text, so it fits in an INI value.
    /// </summary>
    public static class DataEncrypterDecrypterService
    {
        public static string Encrypt(string text, string key)
        {
            using (var aes = CreateAes(key))
            using (var stream = new MemoryStream())
            {
                stream.Write(aes.IV, 0, aes.IV.Length);
                using (var crypto = new CryptoStream(stream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    var data = Encoding.UTF8.GetBytes(text ?? string.Empty);
                    crypto.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        public static string Decrypt(string text, string key)
        {
            var data = Convert.FromBase64String(text);
            using (var aes = CreateAes(key))
            {
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                {
                    var plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static Aes CreateAes(string key)
        {
            var aes = Aes.Create();
            using (var sha = SHA256.Create())
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            return aes;
        }
    }
}
