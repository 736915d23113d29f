/*
 * Decodes the input to text and returns its first eight characters with their four two-character
 * groups reversed.
 */
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex6_5 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 8)
            {
               
                System.Text.StringBuilder result = new System.Text.StringBuilder();
                // For example, "78563412" becomes "12345678". Characters past the eighth are
                // ignored, and shorter text returns an empty string.
                result.Append(sourceCardNo.Substring(6, 2));
                result.Append(sourceCardNo.Substring(4, 2));
                result.Append(sourceCardNo.Substring(2, 2));
                result.Append(sourceCardNo.Substring(0, 2));
                return result.ToString();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
