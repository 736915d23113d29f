/*
 * Decodes the input to text, reads a four-digit type at characters 2-5 and an ID from character 6
 * onward, both as hex, and joins them with no separator.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex5_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                // For example, "001234ABCD" gives type 4660 and ID 43981, so the result is
                // "466043981". An ID above 99999 returns an empty string.
                string CardType = Convert.ToInt64(sourceCardNo.Substring(2, 4), 16).ToString();                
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
