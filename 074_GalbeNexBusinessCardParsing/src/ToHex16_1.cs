/*
 * Decodes the input to text, reads its first six characters as three hex bytes in little-endian
 * order, and returns their value as a decimal number.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex16_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 6)
            {
                string temp = sourceCardNo.Substring(0, 6);
                System.Text.StringBuilder result = new System.Text.StringBuilder(6);
                // Swapping the pairs makes the first byte the least significant, so "563412"
                // becomes "123456" and then 1193046.
                result.Append(temp.Substring(4, 2));
                result.Append(temp.Substring(2, 2));
                result.Append(temp.Substring(0, 2));
                temp = Convert.ToInt64(result.ToString(), 16).ToString();
                return temp;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
