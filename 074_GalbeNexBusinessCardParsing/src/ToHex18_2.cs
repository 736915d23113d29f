/*
 * Decodes the input to text and keeps its last ten characters. It returns the type byte at
 * characters 4-5 followed by a five-digit ID built from characters 0-3 with their byte pairs
 * swapped.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex18_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 10)
            {
                string temp = sourceCardNo.Substring(sourceCardNo.Length - 10);
                string cardType = Convert.ToInt64(temp.Substring(4, 2), 16).ToString();
                // For example, a tail starting "341256" gives ID 0x1234, shown as "04660", and
                // type 0x56 = 86, so the result is "8604660".
                string cardID = Convert.ToInt64(temp.Substring(2, 2) + temp.Substring(0, 2), 16).ToString("D5");
                if (cardID.Length != 5)
                {
                    return string.Empty;
                }
                else
                {
                    return cardType + cardID;
                }
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
