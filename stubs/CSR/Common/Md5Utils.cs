// Stand-in for the in-house CSR framework (not served): MD5 through System.Security.Cryptography.
using System.Security.Cryptography;
using System.Text;

namespace CSR.Common
{
    public static class Md5Utils
    {
        /// <summary>MD5 of the UTF-8 bytes, as 32 upper-case hex digits (callers lower-case it where they need to).</summary>
        public static string GetMd5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input ?? string.Empty));
                var sb = new StringBuilder(32);
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("X2"));
                }
                return sb.ToString();
            }
        }
    }
}
