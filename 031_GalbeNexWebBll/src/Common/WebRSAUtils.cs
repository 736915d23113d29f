/*
 * Decrypts Base64 RSA ciphertext into UTF-8 text using the private key from KeyFile. That key's
 * XML is read on first use and cached in a static field for all later calls, and each Decrypt
 * loads it into a new provider that is disposed afterwards.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GalbeNex.Web.Common
{
    /// <summary>
    /// 页面用公钥加密（RSA PKCS#1 v1.5，Base64）提交的密码，站点用私钥解密。
    /// 密钥对（RSA XML格式）在 App_Code\RsaKey.xml。
    /// </summary>
    public static class WebRSAUtils
    {
        private static string _privateKey;

        public static string KeyFile
        {
            get { return Path.Combine(ConfigUtils.AppPath, "App_Code", "RsaKey.xml"); }
        }

        private static string PrivateKey
        {
            get
            {
                if (_privateKey == null)
                {
                    _privateKey = File.ReadAllText(KeyFile);
                }
                return _privateKey;
            }
        }

        /// <summary>
        /// 解密；空串原样返回
        /// </summary>
        public static string Decrypt(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(PrivateKey);
                // false selects PKCS#1 v1.5 padding rather than OAEP; invalid Base64 throws
                // FormatException before any decryption.
                var data = rsa.Decrypt(Convert.FromBase64String(input), false);
                return Encoding.UTF8.GetString(data);
            }
        }
    }
}
