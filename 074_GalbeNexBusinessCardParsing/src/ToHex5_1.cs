/*
 * Decodes the input to text, reads a four-digit type at characters 2-5 and an ID from character 6
 * onward, both as hex, and returns them as "type,ID".
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex5_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                // The type spans four hex digits here, so it can reach 65535. For example,
                // "001234ABCD" gives type 4660 and ID 43981, shown as "4660,43981".
                string CardType = Convert.ToInt64(sourceCardNo.Substring(2, 4), 16).ToString();                
                string CardID = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                if (CardID.Length != 5)
                {
                    return string.Empty;
                }
                else
                {
                    return string.Format("{0},{1}", CardType, CardID);
                }
            }
            else
            {
                return string.Empty;
            }
        }

    }
}
