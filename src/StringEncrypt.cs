/*
 * Encrypts strings with AES under one key derived from fixed inputs, so Decrypt can reverse any
 * output of Encrypt. The stored base64 holds a fresh random IV followed by the ciphertext.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Mania
{
    public static class StringEncrypt
    {
        static readonly byte[] Salt = Encoding.UTF8.GetBytes("Mania.StringEncrypt");
        const string PassPhrase = "PipManager";

        /// <summary>
        /// Chiffre le texte (AES) et le rend en base64, pour une colonne VARCHAR.
        /// </summary>
        public static string Encrypt(string Text)
        {
            using (Aes aes = CreateAes())
            {
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    // The IV goes first, unencrypted, so Decrypt can read it back from the first
                    // 16 bytes. A five-byte text pads to one 16-byte block, which gives 32 bytes
                    // and 44 base64 characters.
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(Text);
                        cs.Write(bytes, 0, bytes.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// Déchiffre un texte rendu par Encrypt.
        /// </summary>
        public static string Decrypt(string Text)
        {
            byte[] bytes = Convert.FromBase64String(Text);
            using (Aes aes = CreateAes())
            {
                // Input shorter than 16 bytes makes Array.Copy throw.
                byte[] iv = new byte[16];
                Array.Copy(bytes, iv, 16);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytes, 16, bytes.Length - 16));
            }
        }

        static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            // The same passphrase, salt and 1000 iterations are used on every call, so both
            // directions get the same 32-byte AES-256 key.
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(PassPhrase, Salt, 1000))
                aes.Key = key.GetBytes(32);
            return aes;
        }
    }
}
