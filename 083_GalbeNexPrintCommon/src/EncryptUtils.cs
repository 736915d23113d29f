/*
 * Wraps DESUtils so every string and byte encryption here uses ConfigUtils.DesKey, and forwards
 * MD5 hashing to Md5Utils; UserInfo.Send uses the byte form.
 */
using CSR.Common;

namespace GalbeNex.Print.Common
{
    public static class EncryptUtils
    {
        public static string Encrypt(string input)
        {
            return DESUtils.Encrypt(input, ConfigUtils.DesKey);
        }

        public static string Decrypt(string input)
        {
            return DESUtils.Decrypt(input, ConfigUtils.DesKey);
        }

        public static byte[] Encrypt(byte[] buffer)
        {
            return DESUtils.Encrypt(buffer, ConfigUtils.DesKey);
        }

        public static byte[] Decrypt(byte[] buffer)
        {
            return DESUtils.Decrypt(buffer, ConfigUtils.DesKey);
        }

        public static string Md5(string input)
        {
            return Md5Utils.GetMd5Hash(input);
        }
    }
}
