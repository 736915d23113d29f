/*
 * Produces the same vendor and card fields as the comma format but joins them with no separator,
 * giving an eight-digit decimal string from the hex text returned by ToHex.ConvertTo.
 */
using System;
using GalbeNex.Business.CardParsing;

namespace GalbeNex.Business.CardParsing
{
    class ToHex8_4 : CardNoBase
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
                // D3 keeps a small vendor byte at three digits, so "341205" gives "005" and
                // "04660", joined as "00504660".
                string hVendor = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString("D3");
                string hCardNo = Convert.ToInt64(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5");
                if (hVendor.Length != 3 || hCardNo.Length != 5)
                {
                    return string.Empty;
                }
                return string.Format("{0}{1}", hVendor, hCardNo);
            }
            return string.Empty;
        }
    }
}
