/*
 * Decodes hex text two digits at a time into ASCII characters, so "313233" becomes "123"; empty
 * input gives an empty string.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNoToHex : CardNoBase//表示HEX对应的值
    {
        public override string ConvertTo(string card)
        {
            if (string.IsNullOrEmpty(card))
                return string.Empty;

            StringBuilder sbNo = new StringBuilder();
            string str = string.Empty;
            for (int i = 0; i < card.Length; i += 2)
            {
                // A trailing odd digit has no partner and is dropped.
                if ((i + 2) > card.Length)
                    break;

                str = card.Substring(i, 2);
                byte temp = 0;

                // Decoding stops at the first "FF" pair, or at a pair that is not hex, and keeps
                // only the characters before it, so "3132FF33" gives "12".
                if (str.ToUpper() == "FF" || !byte.TryParse(str, System.Globalization.NumberStyles.AllowHexSpecifier, System.Threading.Thread.CurrentThread.CurrentCulture, out temp))
                    break;

                sbNo.Append(Encoding.ASCII.GetString(new[] { temp }));
            }
            return sbNo.ToString();
        }
    }
}
