/*
 * Reverses the first eight characters of the card number in two-character pairs, so "12345678"
 * becomes "78563412"; later characters are ignored, and input under eight characters gives an
 * empty string.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo6_5 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 8)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            sb.Append(sourceCardNo.Substring(6, 2));
            sb.Append(sourceCardNo.Substring(4, 2));
            sb.Append(sourceCardNo.Substring(2, 2));
            sb.Append(sourceCardNo.Substring(0, 2));
            return sb.ToString();
        }
    }
}
