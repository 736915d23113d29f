/*
 * Converts text to Base64 DES ciphertext and back. Both directions build the cipher through Create
 * and push the bytes through Transform, so encryptor and decryptor always share one mode, padding
 * and key setup. Encrypt maps null to null, while Decrypt hands null or empty input back
 * unchanged.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Afx.Zb.Common
{
    /// <summary>
    /// DES as the Drive server reads and writes it: CBC, PKCS7, the 8-character key's UTF-8 bytes as key and IV,
    /// UTF-8 text in, Base64 out.
    /// </summary>
    public static class DESUtils
    {
        public static string Encrypt(string input, string key)
        {
            if (input == null)
            {
                return null;
            }
            using (DES des = Create(key))
            {
                return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(input), des.CreateEncryptor()));
            }
        }

        public static string Decrypt(string input, string key)
        {
            // Null and empty input never reach Base64 decoding or the cipher, so an absent value
            // decrypts to itself.
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }
            using (DES des = Create(key))
            {
                return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(input), des.CreateDecryptor()));
            }
        }

        private static DES Create(string key)
        {
            // DES needs exactly 8 key bytes, so a key whose UTF-8 form has any other length makes
            // the Key setter throw; the same array then also serves as the IV.
            byte[] k = Encoding.UTF8.GetBytes(key);
            DES des = DES.Create();
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.PKCS7;
            des.Key = k;
            des.IV = k;
            return des;
        }

        private static byte[] Transform(byte[] buffer, ICryptoTransform transform)
        {
            using (transform)
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    cs.Write(buffer, 0, buffer.Length);
                    // FlushFinalBlock adds the PKCS7 padding when encrypting and checks and strips
                    // it when decrypting, so a wrong key or truncated input usually throws here.
                    cs.FlushFinalBlock();
                }
                // Disposing the CryptoStream also closes ms, but MemoryStream.ToArray still
                // returns the bytes after the stream is closed.
                return ms.ToArray();
            }
        }
    }
}
