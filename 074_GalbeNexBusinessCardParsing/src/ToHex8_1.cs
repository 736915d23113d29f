/*
 * Decodes the input to text and returns the type byte at characters 4-5 with a five-digit ID taken
 * from characters 0-3 with their byte pairs swapped, as "type,ID".
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex8_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 6)
            {
                string CardType = Convert.ToInt32(sourceCardNo.Substring(4, 2), 16).ToString();
                // For example, "341256" gives ID "1234", which is 4660 shown as "04660", and type
                // 0x56 = 86, so the result is "86,04660".
                string CardID = Convert.ToInt32(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5");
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
