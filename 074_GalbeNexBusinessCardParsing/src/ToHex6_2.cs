/*
 * Decodes the input to text, reads its first eight characters as four little-endian hex bytes, and
 * returns their value as a ten-digit decimal string.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex6_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 8)
            {
                string temp = sourceCardNo.Substring(0, 8);
                System.Text.StringBuilder result = new System.Text.StringBuilder();
                result.Append(temp.Substring(6, 2));
                result.Append(temp.Substring(4, 2));
                result.Append(temp.Substring(2, 2));
                result.Append(temp.Substring(0, 2));                                
                // For example, "78563412" becomes 0x12345678, which gives "0305419896". Four bytes
                // reach at most 4294967295, which is itself ten digits long.
                string value= Convert.ToInt64(result.ToString(), 16).ToString("D10");
                if (value.Length != 10)
                {
                    return string.Empty;
                }
                else
                {
                    return value;
                }
                
            }
            else
            {
                return string.Empty;
            }
        }

    }
}
