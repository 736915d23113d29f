/*
 * Turns a PrintParaDto into a transport string and back. The object is serialised to JSON by
 * JsonUtils, encoded as UTF-8 and then Base64, with the JSON logged at debug level on both sides.
 */
using System;
using System.Text;
using CSR.Common;
using CSR.Logs;

namespace GalbeNex.Print.Common
{
    public static class PrintParaDtoUtils
    {
        /// <summary>
        /// 加密参数
        /// </summary>
        /// <param name="input">参数</param>
        /// <returns>加密后的参数</returns>
        public static string EncryptPrintPara(PrintParaDto input)
        {
            string js = JsonUtils.Serialize(input);
            LogUtils.Debug("打印参数.Encrypt:" + js);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(js));
        }

        /// <summary>
        /// 解密参数
        /// </summary>
        /// <param name="input">加密后的参数</param>
        /// <returns>参数</returns>
        public static PrintParaDto DecryptPrintPara(string input)
        {
            // Input must be Base64 of UTF-8 JSON, as produced by EncryptPrintPara; text that is
            // not Base64 makes Convert.FromBase64String throw.
            string js = Encoding.UTF8.GetString(Convert.FromBase64String(input));
            LogUtils.Debug("打印参数.Decrypt:" + js);
            return JsonUtils.Deserialize<PrintParaDto>(js);
        }

    }

    
}
