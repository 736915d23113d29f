using CSR.Common;

namespace GalbeNex.SDK.Dradevio.Common
{
    /// <summary>
    /// 加密解密相关工具
    /// </summary>
    public static class EncryptUtils
    {
        #region DES加密

        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="input">源字符串</param>
        /// <returns></returns>
        public static string Encrypt(string input)
        {
            // Every DES call uses ConfigUtils.DesKey as it is cached at call time. Data encrypted
            // under one key cannot be decrypted after the key is changed through the setter.
            return DESUtils.Encrypt(input, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="input">密文</param>
        /// <returns></returns>
        public static string Decrypt(string input)
        {
            return DESUtils.Decrypt(input, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="buffer">源字符串</param>
        /// <returns></returns>
        public static byte[] Encrypt(byte[] buffer)
        {
            return DESUtils.Encrypt(buffer, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="buffer">密文</param>
        /// <returns></returns>
        public static byte[] Decrypt(byte[] buffer)
        {
            return DESUtils.Decrypt(buffer, ConfigUtils.DesKey);
        }

        #endregion

        #region Md5加密
        /// <summary>  
        /// 计算字符串的MD5值  
        /// </summary>  
        public static string Md5(string input)
        {
            // Delegates to the shared hashing helper; the output format is defined there.
            return Md5Utils.GetMd5Hash(input);
        }
        #endregion
    }
}
