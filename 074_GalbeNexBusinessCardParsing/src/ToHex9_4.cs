/*
 * Reads the ToHex.ConvertTo result as a decimal number, keeps its low six hex digits and prints
 * them as a ten-digit decimal.
 */
using System;
using GalbeNex.Business.CardParsing;

namespace GalbeNex.Business.CardParsing
{
    class ToHex9_4 : CardNoBase
    {
        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="sourceCardNo"></param>
        /// <returns></returns>
        public override string ConvertTo(string sourceCardNo)
        {
            try
            {
                sourceCardNo = ToHex.ConvertTo(sourceCardNo);
                Int64 i = Convert.ToInt64(sourceCardNo);
                // For example "305419896" is "0012345678" in X10, leaving "345678", so the result
                // is "0003430008"; any exception returns an empty string.
                Int64 a = Convert.ToInt64(i.ToString("X10").Substring(4), 16);
                return a.ToString("D10");
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
