/*
 * Decodes the input to text, reads all of it as one hex number, and returns that value as an
 * eight-digit decimal string.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex1_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // For example, "1A2B" gives "00006699". D8 only pads, so values of 100000000 or
                // more fail the length test and return an empty string.
                string temp = Convert.ToInt64(sourceCardNo, 16).ToString("D8");
                if (temp.Length != 8)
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
