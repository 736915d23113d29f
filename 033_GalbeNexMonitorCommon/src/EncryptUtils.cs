/*
 * Wraps DES encryption and decryption of strings or byte arrays around ConfigUtils.DesKey, plus an
 * MD5 hash of a string. The key is read on every call, so a change made through the DesKey setter
 * applies to later calls. A store change does not apply, because the change handler leaves the
 * cached key alone.
 */
using CSR.Common;

namespace GalbeNex.Monitor.Common
{
    /// <summary>
    /// 加密算法工具类
    /// </summary>
    public static class EncryptUtils
    {

        /// <summary>
        /// 加密 
        /// </summary>
        public static string Encrypt(string input)
        {
            return DESUtils.Encrypt(input, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 解密 
        /// </summary>
        public static string Decrypt(string input)
        {
            return DESUtils.Decrypt(input, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 加密 
        /// </summary>
        public static byte[] Encrypt(byte[] buffer)
        {
            return DESUtils.Encrypt(buffer, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 解密 
        /// </summary>
        public static byte[] Decrypt(byte[] buffer)
        {
            return DESUtils.Decrypt(buffer, ConfigUtils.DesKey);
        }

        /// <summary>
        /// Md5加密
        /// </summary>
        public static string Md5(string input)
        {
            // Unlike the other methods, this one uses no key.
            return Md5Utils.GetMd5Hash(input);
        }


    }
}
