/*
 * Turns the hex string from ToHex.ConvertTo into a decimal card number: the byte at characters 4–5
 * becomes an unpadded prefix, and the 16-bit value at characters 0–3 is read low byte first and
 * zero-padded to five digits.
 */
using System;
using GalbeNex.Business.CardParsing;

namespace GalbeNex.Business.CardParsing
{
    /// <summary>
    /// 16进制8_2大连模式
    /// </summary>
    class ToHex8_2 : CardNoBase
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
                string h1 = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString();
                // Swapping the two byte pairs reads them little-endian, so "3412AB" gives h1 "171"
                // and h2 "04660", and the result is "17104660".
                string h2 = Convert.ToInt64(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5");
                if (h2.Length != 5)
                {
                    return string.Empty;
                }
                return string.Format("{0}{1}", h1, h2);
            }
            return string.Empty;
        }
    }
}
