/*
 * Decodes the input to text, skips its first two characters, and returns the next eight with their
 * four two-character groups reversed.
 */
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex6_4 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 10)
            {
                // The length check of ten guarantees eight characters from position 2. For
                // example, "AA78563412" gives "12345678", and anything after those eight is
                // dropped.
                string temp = sourceCardNo.Substring(2, 8);
                System.Text.StringBuilder result = new System.Text.StringBuilder();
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
