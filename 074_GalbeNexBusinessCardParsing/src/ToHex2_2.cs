/*
 * Decodes the input to text, drops its first two characters, and returns the rest read as hex as a
 * ten-digit decimal string. ToHex10_1 uses this converter as its final step.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex2_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo)&&sourceCardNo.Length>2)
            {
                // For example, "AB1234" gives "0000004660". Values of eleven or more digits return
                // an empty string.
                string temp = Convert.ToInt64(sourceCardNo.Substring(2), 16).ToString("D10");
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
