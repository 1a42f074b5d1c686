using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Core
{
    /// <summary>
    /// Encrypts short texts (credentials, connection strings) into Base64 with AES. The key text is
    /// hashed into the AES key and a random IV leads the cipher text, so equal texts encrypt
    /// differently each time. Protect/Unprotect use a key taken from this class's GUID, the way
    /// the settings records take theirs.
    /// </summary>
    [Guid("6B0E2C1F-52A4-4C7B-9A3D-0E5F8C41D27A")]
    public static class Cryptographer
    {
        /// <summary>
        /// Encrypts <paramref name="text"/> with <paramref name="key"/>; returns Base64.
        /// </summary>
        public static string Encrypt(string text, string key)
        {
            try
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Key = KeyBytes(key);
                    aes.GenerateIV();
                    using (MemoryStream ms = new MemoryStream())
                    {
                        ms.Write(aes.IV, 0, aes.IV.Length);
                        using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                        {
                            byte[] data = Encoding.UTF8.GetBytes(text);
                            cs.Write(data, 0, data.Length);
                        }
                        return Convert.ToBase64String(ms.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CryptographicException(ResSysText.CryptoEncryptionFailed, ex);
            }
        }

        /// <summary>
        /// Decrypts a text made by <see cref="Encrypt"/> with the same <paramref name="key"/>.
        /// </summary>
        public static string Decrypt(string text, string key)
        {
            try
            {
                byte[] data = Convert.FromBase64String(text);
                using (Aes aes = Aes.Create())
                {
                    byte[] iv = new byte[aes.BlockSize / 8];
                    Array.Copy(data, iv, iv.Length);
                    aes.Key = KeyBytes(key);
                    aes.IV = iv;
                    using (ICryptoTransform t = aes.CreateDecryptor())
                    {
                        byte[] plain = t.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                        return Encoding.UTF8.GetString(plain);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CryptographicException(ResSysText.CryptoDecryptionFailed, ex);
            }
        }

        /// <summary>
        /// Encrypts a connection string for a configuration file.
        /// </summary>
        public static string Protect(string text)
        {
            return Encrypt(text, ProtectKey);
        }

        /// <summary>
        /// Decrypts a connection string written by <see cref="Protect"/>.
        /// </summary>
        public static string Unprotect(string text)
        {
            return Decrypt(text, ProtectKey);
        }

        private static string ProtectKey
        {
            get { return typeof(Cryptographer).GUID.ToString("N"); }
        }

        private static byte[] KeyBytes(string key)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? string.Empty));
            }
        }
    }
}
