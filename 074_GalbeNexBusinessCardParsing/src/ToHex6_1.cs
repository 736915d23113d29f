/*
 * Decodes the input to text, reads its first eight characters as four little-endian hex bytes, and
 * returns their value in decimal.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex6_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 8)
            {
                string temp = sourceCardNo.Substring(0, 8);
                System.Text.StringBuilder result = new System.Text.StringBuilder();
                // Reversing the pairs makes the first byte the least significant, so "78563412"
                // becomes "12345678" and then 305419896.
                result.Append(temp.Substring(6, 2));
                result.Append(temp.Substring(4, 2));
                result.Append(temp.Substring(2, 2));
                result.Append(temp.Substring(0, 2));                
               return Convert.ToInt64(result.ToString(), 16).ToString();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
