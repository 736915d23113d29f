/*
 * Reverses the first ten characters of the card number in two-character pairs and lowercases the
 * result; input under ten characters gives an empty string.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo6_6 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 10)
                return string.Empty;
            string cardNoString = sourceCardNo.Substring(0, 10);
            StringBuilder sb = new StringBuilder();
            sb.Append(cardNoString.Substring(8, 2));
            sb.Append(cardNoString.Substring(6, 2));
            sb.Append(cardNoString.Substring(4, 2));
            sb.Append(cardNoString.Substring(2, 2));
            sb.Append(cardNoString.Substring(0, 2));
            // For "0A1B2C3D4E" this gives "4e3d2c1b0a".
            return sb.ToString().ToLower();
        }
    }
}
