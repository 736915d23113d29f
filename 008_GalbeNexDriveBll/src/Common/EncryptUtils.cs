using CSR.Common;

namespace GalbeNex.Drive.Common
{
    public static class EncryptUtils
    {
        /// <summary>
        /// 用户通讯加密
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Encrypt(string input)
        {
            return DESUtils.Encrypt(input, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 用户通讯解密
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Decrypt(string input)
        {
            return DESUtils.Decrypt(input, ConfigUtils.DesKey);
        }
    }
}
