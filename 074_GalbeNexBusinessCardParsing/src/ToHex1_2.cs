/*
 * Decodes the input to text, reads all of it as one hex number, and returns that value as a
 * ten-digit decimal string.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex1_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // For example, "1A2B" gives "0000006699". D10 only pads, so values of eleven or
                // more digits fail the length test and return an empty string.
                string temp = Convert.ToInt64(sourceCardNo, 16).ToString("D10");
                if (temp.Length != 10)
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
