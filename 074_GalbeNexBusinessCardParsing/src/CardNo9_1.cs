/*
 * Strips all leading zeros from the card number, so "000123" becomes "123"; an all-zero number
 * such as "0000" becomes an empty string, as does empty input.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo9_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo))
                return string.Empty;

            string cardNoString = sourceCardNo;
            while (cardNoString.Length > 0 && cardNoString.StartsWith("0"))
            {
                cardNoString = cardNoString.Substring(1, cardNoString.Length - 1);
            }
            return cardNoString;
        }
    }
}
