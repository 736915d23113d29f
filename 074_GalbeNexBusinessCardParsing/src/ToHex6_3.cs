/*
 * Decodes the input to text and returns its first ten characters with the order of their five
 * two-character groups reversed, as text rather than a number.
 */
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex6_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 10)
            {
                string temp = sourceCardNo.Substring(0, 10);
                System.Text.StringBuilder result = new System.Text.StringBuilder();
                // For example, "0102030405" becomes "0504030201". Any characters after the first
                // ten are dropped.
                result.Append(temp.Substring(8, 2));
                result.Append(temp.Substring(6, 2));
                result.Append(temp.Substring(4, 2));
                result.Append(temp.Substring(2, 2));
                result.Append(temp.Substring(0, 2));
                return result.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

    }
}
