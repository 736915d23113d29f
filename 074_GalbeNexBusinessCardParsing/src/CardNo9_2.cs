/*
 * Returns the last six characters of the card number, so "12345678" gives "345678"; input under
 * six characters gives an empty string.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo9_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 6)
                return string.Empty;

            return sourceCardNo.Substring(sourceCardNo.Length - 6);
        }
    }
}
