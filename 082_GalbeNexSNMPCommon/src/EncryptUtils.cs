/*
 * Thin wrappers over the shared DES and MD5 helpers. Every DES call passes ConfigUtils.DesKey,
 * which is loaded once and cached, so every encrypt and decrypt in the process uses the same key
 * until ConfigUtils.DesKey is assigned. UserInfo.Send relies on the byte overload.
 */
namespace GalbeNex.SNMP.Common
{
    public static class EncryptUtils
    {

        #region 加密

        /// <summary>
        /// 加密
        /// </summary>
        public static string Encrypt(string input)
        {
            return CSR.Common.DESUtils.Encrypt(input, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 解密
        /// </summary>
        public static string Decrypt(string input)
        {
            return CSR.Common.DESUtils.Decrypt(input, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 加密
        /// </summary>
        public static byte[] Encrypt(byte[] buffer)
        {
            return CSR.Common.DESUtils.Encrypt(buffer, ConfigUtils.DesKey);
        }

        /// <summary>
        /// 解密
        /// </summary>
        public static byte[] Decrypt(byte[] buffer)
        {
            return CSR.Common.DESUtils.Decrypt(buffer, ConfigUtils.DesKey);
        }

        /// <summary>
        /// Md5--32位
        /// </summary>
        public static string Md5(string input)
        {
            // Returns CSR.Common.Md5Utils.GetMd5Hash of the input; no DES key is involved.
            return CSR.Common.Md5Utils.GetMd5Hash(input);
        }

        #endregion
    }
}
