/*
 * Encrypts and decrypts strings with AES, using a key derived from a passphrase. Encrypt and
 * Decrypt both build their cipher through CreateAes, so one passphrase gives one key. Encrypt
 * returns Base64 of a fresh random IV followed by the cipher text, and Decrypt splits that layout
 * apart again.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DataEncryption
{
    /// <summary>
    /// Encrypts the NetSuite password kept in the .config with AES; the key is derived from the
    /// "Netsuite" app setting. The random IV is stored in front of the cipher text.
    /// </summary>
    public static class Encrypter
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("NetsuiteCarrierIntegrator");

        public static string Encrypt(string plain, string key)
        {
            using (Aes aes = CreateAes(key))
            {
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    // The IV goes first and unencrypted, so Decrypt can take it from the front.
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(plain);
                        cs.Write(data, 0, data.Length);
                    }
                    // Read only after the CryptoStream is disposed, because disposal writes the
                    // final padded block.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string Decrypt(string cipher, string key)
        {
            byte[] data = Convert.FromBase64String(cipher);
            using (Aes aes = CreateAes(key))
            {
                // BlockSize is 128 bits, so the IV is the first 16 bytes; shorter input makes
                // Array.Copy throw.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(data, iv.Length, data.Length - iv.Length);
                    }
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            // PBKDF2 with the fixed salt and 1000 iterations; 32 bytes make an AES-256 key.
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(key, Salt, 1000))
            {
                aes.Key = derive.GetBytes(32);
            }
            return aes;
        }
    }
}
