/*
 * Builds a "vendor,card" string from the hex text returned by ToHex.ConvertTo, taking the byte at
 * characters 4–5 as a three-digit vendor and the byte-swapped 16-bit value at characters 0–3 as a
 * five-digit card number.
 */
using System;
using GalbeNex.Business.CardParsing;

namespace GalbeNex.Business.CardParsing
{
    /// <summary>
    /// 16进制8_3格式
    /// </summary>
    class ToHex8_3 : CardNoBase
    {
        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="sourceCardNo"></param>
        /// <returns></returns>
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 6)
            {
                string hVendor = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString("D3");
                string hCardNo = Convert.ToInt64(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5");
                if (hVendor.Length != 3 || hCardNo.Length != 5)
                {
                    return string.Empty;
                }
                // For "3412AB" this yields "171,04660"; input shorter than six characters gives an
                // empty string instead.
                return string.Format("{0},{1}", hVendor, hCardNo);
            }
            return string.Empty;
        }
    }
}
