// Stand-in for the in-house CSR framework (not served): DES through System.Security.Cryptography.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CSR.Common
{
    /// <summary>
    /// Standard DES, CBC mode, PKCS7 padding; the key is the 8-character string's UTF-8 bytes and
    /// the IV is the same bytes. Text is UTF-8; the string overloads give and take Base64.
    /// Empty input decrypts to empty; other invalid input (wrong key length, bad Base64, bad padding)
    /// throws the crypto exception.
    /// </summary>
    public static class DESUtils
    {
        public static string Encrypt(string input, string key)
        {
            if (input == null)
            {
                return null;
            }
            return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(input), key));
        }

        public static string Decrypt(string input, string key)
        {
            // An empty value (e.g. an unset password stored as "") stays empty.
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }
            return Encoding.UTF8.GetString(Decrypt(Convert.FromBase64String(input), key));
        }

        public static byte[] Encrypt(byte[] buffer, string key)
        {
            using (var des = Create(key))
            {
                return Transform(buffer, des.CreateEncryptor());
            }
        }

        public static byte[] Decrypt(byte[] buffer, string key)
        {
            if (buffer.Length == 0)
            {
                return buffer;
            }
            using (var des = Create(key))
            {
                return Transform(buffer, des.CreateDecryptor());
            }
        }

        private static DES Create(string key)
        {
            byte[] k = Encoding.UTF8.GetBytes(key ?? string.Empty);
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
            using (var ms = new MemoryStream())
            {
                using (var cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    cs.Write(buffer, 0, buffer.Length);
                    cs.FlushFinalBlock();
                }
                return ms.ToArray();
            }
        }
    }
}
