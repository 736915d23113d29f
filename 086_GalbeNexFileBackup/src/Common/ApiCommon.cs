/*
 * Static helpers for the file-backup API: Base64 encoding and decoding of text in an encoding the
 * caller picks, a signature check built on that decoding, building a download URL for a file path
 * from configured server settings, and mapping a numeric type to a folder name. No state is kept
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace GalbeNex.FileBackup.Common
{
    public static class ApiCommon
    {
        /// <summary>  
        /// 编码  
        /// </summary>  
        /// <param name="encodeType">共享编码格式  如UTF8</param>  
        /// <param name="source">传入编码</param>  
        /// <returns>编码结果</returns>  
        public static string Base64Encode(Encoding encodeType, string source)
        {
            string encode = string.Empty;
            var bytes = encodeType.GetBytes(source);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                // If encoding fails, the original text is returned unchanged.
                encode = source;
            }
            return encode;
        }

        /// <summary>  
        /// 解码  
        /// </summary>  
        /// <param name="encodeType">共享解码格式  如UTF8</param>  
        /// <param name="result">传入解码字符串</param>  
        /// <returns>解码结果</returns>  
        public static string Base64Decode(Encoding encodeType, string result)
        {
            string decode = string.Empty;
            // This runs outside the try, so text that is not valid Base64 throws FormatException
            // to the caller, and also out of VerificationToken.
            var bytes = Convert.FromBase64String(result);
            try
            {
                decode = encodeType.GetString(bytes);
            }
            catch
            {
                decode = result;
            }
            return decode;
        }
        /// <summary>
        /// 校验token
        /// </summary>
        public static bool VerificationToken(Dictionary<string, object> dict)
        {
            var result = false;
            // The result is true only when the "signature" key exists and its UTF-8 decoded text
            // contains the literal. A missing key gives false.
            if (dict.ContainsKey("signature"))
            {
                string signature = dict["signature"].ToString();
                if (Base64Decode(Encoding.UTF8, signature).Contains("tortalin"))
                {
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// 生成访问地址
        /// </summary>
        public static string CreateURL(string filePath)
        {
            string ip = ConfigUtils.ServerIp;
            if (string.IsNullOrEmpty(ip))
            {
                // Used only when ServerIp is null or empty.
                ip = ConfigUtils.GetAllIp();
            }
            // The path is URL-encoded as UTF-8, so "a b/c.txt" becomes "a+b%2fc.txt" in the query
            // string.
            return string.Format("http://{0}:{1}/api/FileApi/GetFileFromWebApi?filePath={2}", ip, ConfigUtils.WebApiPort, HttpUtility.UrlEncode(filePath, Encoding.UTF8));
        }
        /// <summary>
        /// 获取文件夹名称
        /// </summary>
        public static void GetFolderName(int type, out string folder)
        {
            // Only 2, 3 and 4 have their own folders. Any other value, such as 1, 0 or -5, gives
            // "Short".
            switch (type)
            {
                case 2:
                    folder = "Medium";
                    break;
                case 3:
                    folder = "Long";
                    break;
                case 4:
                    folder = "Permanent";
                    break;
                default:
                    folder = "Short";
                    break;
            }
        }
    }
}
