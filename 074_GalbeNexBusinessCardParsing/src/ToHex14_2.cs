/*
 * Decodes the input to a decimal number of at most five digits and returns its type byte and
 * five-digit ID, joined with no separator.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex14_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length < 6)
            {
                // Any value of at most five digits is below 0x186A0, so its ten-digit hex form
                // starts with five zeros and the type field is 0 or 1. For example, 4660 (0x1234)
                // gives "0000001234", type 0 and ID "04660", so the result is "004660".
                string hex = Int64.Parse(sourceCardNo).ToString("X10");
                string CardType = Convert.ToInt64(hex.Substring(4, 2), 16).ToString();
                string CardID = Convert.ToInt64(hex.Substring(6), 16).ToString("D5");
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
