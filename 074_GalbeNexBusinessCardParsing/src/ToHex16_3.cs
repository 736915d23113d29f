/*
 * Decodes hex pairs to text with the same loop as ToHex.ConvertTo. It then treats the first six
 * characters as three little-endian hex bytes, puts the pair "97" above them, and returns the
 * resulting four-byte value in decimal.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex16_3 : CardNoBase
    {
        public override string ConvertTo(string card)
        {

            // Null or empty input is returned as an empty string before any decoding.
            if (string.IsNullOrEmpty(card))
            {
                return string.Empty;
            }

            System.Text.StringBuilder sbCard = new System.Text.StringBuilder();

            string hexCard = string.Empty;
            for (int i = 0; i < card.Length; i += 2)
            {
                if (i + 2 > card.Length)
                {
                    break;
                }

                hexCard = card.Substring(i, 2);

                byte bt;

                // As in ToHex, the first FF pair or invalid pair ends decoding, and the characters
                // already decoded are kept.
                if (hexCard.ToUpper() == "FF" || !byte.TryParse(hexCard, System.Globalization.NumberStyles.AllowHexSpecifier, System.Threading.Thread.CurrentThread.CurrentCulture, out bt))
                {
                    break;
                }

                sbCard.Append(Encoding.ASCII.GetString(new byte[] { bt }));
            }

            string sourceCardNo = sbCard.ToString();
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 6)
            {
                string temp = sourceCardNo.Substring(0, 6);
                System.Text.StringBuilder result = new System.Text.StringBuilder(8);
                // Appending "97" first makes it the most significant byte of the eight-digit hex
                // number; the reversed three bytes follow below it.
                result.Append("97");
                result.Append(temp.Substring(4, 2));
                result.Append(temp.Substring(2, 2));
                result.Append(temp.Substring(0, 2));
                temp = Convert.ToInt64(result.ToString(), 16).ToString();
                return temp;
            }
            else
            {
                // Unlike the other converters, decoded text shorter than six characters is
                // returned as it is rather than as an empty string.
                return sbCard.ToString();
            }
                        
        }
    }
}
