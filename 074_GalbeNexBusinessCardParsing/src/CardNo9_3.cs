/*
 * Drops the first two characters of the card number, so "AB1234" gives "1234"; a two-character
 * input gives an empty string.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo9_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 2)
                return string.Empty;

            return sourceCardNo.Substring(2);
        }
    }
}
