using CSR.Common;

namespace GalbeNex.EmailRelay.Common
{
    public static class EncryptUtils
    {
        /// <summary>
        /// 字符串加密
        /// </summary>
        /// <param name="input"></param>
        /// <returns>加密后</returns>
        public static string Encrypt(string input)
        {
            return DESUtils.Encrypt(input, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 字符串解密
        /// </summary>
        /// <param name="input"></param>
        /// <returns>解密后的结果</returns>
        public static string Decrypt(string input)
        {
            return DESUtils.Decrypt(input, ConfigUtils.DesKey);
        }
    }
}
