/*
 * Decodes the input to text, reads a type byte at characters 4-5 and an ID from character 6 onward
 * as hex, and joins a three-digit type and a five-digit ID with no separator.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex4_4 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                // A two-digit hex type is at most 255, so D3 gives three digits. For example,
                // "0000123456" becomes "01813398".
                string CardType = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString("D3");
                string CardID = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                if (CardType.Length != 3 || CardID.Length != 5)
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
