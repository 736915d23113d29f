/*
 * Decodes the input to text, reads its first six characters as three little-endian hex bytes, and
 * returns the value as a ten-digit decimal string.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex16_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 6)
            {
                string temp = sourceCardNo.Substring(0, 6);
                System.Text.StringBuilder result = new System.Text.StringBuilder(6);
                result.Append(temp.Substring(4, 2));
                result.Append(temp.Substring(2, 2));
                result.Append(temp.Substring(0, 2));
                // For example, "563412" gives 0x123456, which becomes "0001193046". Three bytes
                // never exceed 16777215, so no result is longer than ten digits.
                temp = Convert.ToInt64(result.ToString(), 16).ToString("D10");
                return temp;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
