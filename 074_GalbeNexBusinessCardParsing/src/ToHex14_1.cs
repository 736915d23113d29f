/*
 * Decodes the input to a decimal number longer than six digits and splits its ten-digit hex form
 * into a type byte and an ID, returned as "type,ID".
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex14_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                // Padding to ten hex digits fixes the offsets: digits 4-5 hold the type and digits
                // 6 onward hold the ID. For example, 1193046 gives "0000123456", which splits into
                // type 0x12 = 18 and ID 0x3456 = 13398, so the result is "18,13398".
                string hex = Int64.Parse(sourceCardNo).ToString("x10");
                string CardType = Convert.ToInt64(hex.Substring(4, 2), 16).ToString();
                string CardID = Convert.ToInt64(hex.Substring(6), 16).ToString("D5");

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
