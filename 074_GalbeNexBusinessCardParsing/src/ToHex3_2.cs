/*
 * Decodes the input to text, drops its first four characters, and returns the rest read as hex as
 * a ten-digit decimal string.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex3_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo)&&sourceCardNo.Length>4)
            {
                // For example, "ABCD1234" gives "0000004660". Values of eleven or more digits
                // return an empty string.
                string temp = Convert.ToInt64(sourceCardNo.Substring(4), 16).ToString("D10");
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
