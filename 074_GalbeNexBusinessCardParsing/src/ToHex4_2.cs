/*
 * Decodes the input to text, reads a type byte at characters 4-5 and an ID from character 6 onward
 * as hex, and joins them with no separator. ToHex13_1 calls this converter.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex4_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                string CardType = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString();                            
                // For example, "0000123456" gives type 18 and ID "13398", so the result is
                // "1813398". An ID above 99999 returns an empty string.
                string CardID = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                if (CardID.Length != 5)
                {
                    return string.Empty;
                }
                else
                {
                    return string.Format("{0}{1}", CardType, CardID);
                }
            }
            else
            {
                return string.Empty;
            }
        }

    }
}
