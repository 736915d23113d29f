/*
 * Turns a string of two-character hex pairs into text, one ASCII character per pair. Most
 * converters in this namespace run their input through this step first.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex
    {
        public static string ConvertTo(string card)
        {

            if (string.IsNullOrEmpty(card))
            {
                return string.Empty;
            }

            System.Text.StringBuilder sbCard = new System.Text.StringBuilder();

            string hexCard = string.Empty;
            for (int i = 0; i < card.Length; i += 2)
            {
                // A single trailing character that cannot form a pair is dropped.
                if (i + 2 > card.Length)
                {
                    break;
                }

                hexCard = card.Substring(i, 2);

                byte bt;

                // Decoding stops at the first "FF" pair or the first pair that is not valid hex,
                // and the text decoded up to that point is kept, so "3132FF33" yields "12".
                if (hexCard.ToUpper() == "FF" || !byte.TryParse(hexCard, System.Globalization.NumberStyles.AllowHexSpecifier, System.Threading.Thread.CurrentThread.CurrentCulture, out bt))
                {
                    break;
                }

                sbCard.Append(Encoding.ASCII.GetString(new byte[] { bt }));
            }

            return sbCard.ToString();
        }
    }
}
