/*
 * Decodes the input to text, reads a four-digit type at characters 2-5 and an ID from character 6
 * onward as hex, and returns both as five-digit fields in the form "type,ID".
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex5_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                // Four hex digits reach at most 65535, so the type always fits in five digits. For
                // example, "001234ABCD" becomes "04660,43981".
                string CardType = Convert.ToInt64(sourceCardNo.Substring(2, 4), 16).ToString("D5");                
                string CardID = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                if (CardType.Length != 5 || CardID.Length != 5)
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
