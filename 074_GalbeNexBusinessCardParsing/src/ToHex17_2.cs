/*
 * Decodes the input to text and returns the value of its last four characters, read as hex, as a
 * five-digit decimal string.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex17_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 4)
            {
                string temp = sourceCardNo.Substring(sourceCardNo.Length - 4);
                // Four hex digits reach at most 65535, so D5 gives five digits. For example,
                // "1234" becomes "04660".
                temp = Convert.ToInt64(temp, 16).ToString("D5");
                if (temp.Length != 5)
                {
                    return string.Empty;
                }
                else
                {
                    return temp;
                }
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
