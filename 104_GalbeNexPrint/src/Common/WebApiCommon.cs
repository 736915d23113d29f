/*
 * Wraps Base64 encoding and decoding so that a failed conversion hands back the input text
 * unchanged, and checks a request dictionary by decoding its "signature" entry as UTF-8 Base64 and
 * testing it for a fixed substring.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace GalbeNex.Print.Common
{
    /// <summary>
    /// WebApi通用方法
    /// </summary>
    public static class WebApiCommon
    {
        public static string Base64Encode(Encoding encodeType, string source)
        {
            string encode = string.Empty;
            // GetBytes runs outside the try, so a null source throws to the caller instead of
            // falling back.
            byte[] bytes = encodeType.GetBytes(source);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                encode = source;
            }
            return encode;
        }
        public static string Base64Decode(Encoding encodeType, string result)
        {
            string decode = string.Empty;
            try
            {
                byte[] bytes = Convert.FromBase64String(result);
                decode = encodeType.GetString(bytes);
            }
            catch
            {
                // Input that is not valid Base64 comes back as is, so callers cannot tell decoded
                // text from the original.
                decode = result;
            }
            return decode;
        }

        public static bool VerificationToken(System.Collections.Generic.Dictionary<string, object> dict)
        {
            bool VerificationSuccess = false;
            if (dict.ContainsKey("signature"))
            {
                string signature = dict["signature"].ToString();
                // Because decoding falls back to the raw text, the substring test also runs on a
                // signature that is not Base64.
                if (Base64Decode(Encoding.UTF8, signature).Contains(@"tortalin"))
                {
                    VerificationSuccess = true;
                }
            }
            return VerificationSuccess;
        }
    }
}
