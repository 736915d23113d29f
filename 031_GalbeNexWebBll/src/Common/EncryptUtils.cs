using CSR.Common;
using System;

namespace GalbeNex.Web.Common
{
    /// <summary>
    /// 加密相关工具
    /// </summary>
    public static class EncryptUtils
    {
        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static String Encrypt(String input)
        {
            return DESUtils.Encrypt(input, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static String Decrypt(String input)
        {
            return DESUtils.Decrypt(input, ConfigUtils.DesKey);
        }
    }
}
