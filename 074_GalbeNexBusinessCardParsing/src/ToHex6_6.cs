/*
 * Decodes the input to text and returns its first ten characters with their five two-character
 * groups reversed, converted to lower case.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex6_6 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 10)
            {
                string temp = sourceCardNo.Substring(0, 10);
                System.Text.StringBuilder result = new System.Text.StringBuilder();
                // For example, "0A0B0C0D0E" becomes "0e0d0c0b0a". Only the first ten characters
                // are used, and shorter text returns an empty string.
                result.Append(temp.Substring(8, 2));
                result.Append(temp.Substring(6, 2));
                result.Append(temp.Substring(4, 2));
                result.Append(temp.Substring(2, 2));
                result.Append(temp.Substring(0, 2));
                return result.ToString().ToLower();
            }
            else
            {
                return string.Empty;
            }
        }

    }
}
