/*
 * Decodes the input to text, skips its first nine characters, and returns the next eight with
 * their two-character groups in reverse order.
 */
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex15_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 17)
            {
                // The length check guarantees at least eight characters from position 9 onward. A
                // remainder starting "12345678" yields "78563412", and any characters beyond those
                // eight are ignored.
                string temp = sourceCardNo.Substring(9);
                System.Text.StringBuilder result = new System.Text.StringBuilder(8);
                result.Append(temp.Substring(6, 2));
                result.Append(temp.Substring(4, 2));
                result.Append(temp.Substring(2, 2));
                result.Append(temp.Substring(0, 2));
                temp = result.ToString();
                return temp;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
