using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GalbeNex.FileBackup.Client
{
    /// <summary>
    /// File encryption of the backup store: AES over a whole file; the key is the key string's
    /// UTF-8 bytes (16, 24 or 32 of them) and the IV its first 16 bytes.
    /// </summary>
    public static class EncryptTool
    {
        /// <summary>
        /// 解密文件：inFile 解密后写入 outFile
        /// </summary>
        public static void AES_Decrypt(string inFile, string outFile, string key, CipherMode mode, PaddingMode padding)
        {
            byte[] k = Encoding.UTF8.GetBytes(key);
            byte[] iv = new byte[16];
            System.Array.Copy(k, iv, System.Math.Min(16, k.Length));
            using (Aes aes = Aes.Create())
            {
                aes.Mode = mode;
                aes.Padding = padding;
                aes.Key = k;
                aes.IV = iv;
                using (FileStream input = File.OpenRead(inFile))
                using (FileStream output = File.Create(outFile))
                using (CryptoStream cs = new CryptoStream(input, aes.CreateDecryptor(), CryptoStreamMode.Read))
                {
                    cs.CopyTo(output);
                }
            }
        }
    }
}
