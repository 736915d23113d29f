/*
 * Returns the hex string from ToHex.ConvertTo with its leading zeros removed, or an empty string
 * when that string is null or empty.
 */
using System;
using GalbeNex.Business.CardParsing;

namespace GalbeNex.Business.CardParsing
{
    class ToHex9_1 : CardNoBase
    {
        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="sourceCardNo"></param>
        /// <returns></returns>
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                string result = sourceCardNo;
                // An all-zero value such as "0000" is stripped down to an empty string, not to
                // "0".
                while (result.Length > 0 && result.StartsWith("0"))
                {
                    result = result.Substring(1);
                }
                return result;
            }
            return string.Empty;
        }
    }
}
