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

        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static byte[] Encrypt(byte[] buffer)
        {
            return DESUtils.Encrypt(buffer, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static byte[] Decrypt(byte[] buffer)
        {
            return DESUtils.Decrypt(buffer, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 获取Md5
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static String Md5(String input)
        {
            return Md5Utils.GetMd5Hash(input);
        }
    }
}
