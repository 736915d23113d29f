/*
 * Decodes the input to text, drops its first four characters, and returns the rest read as hex as
 * an eight-digit decimal string.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex3_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo)&&sourceCardNo.Length>4)
            {
                // For example, "ABCD1234" gives "00004660". Values of nine or more digits return
                // an empty string.
                string temp = Convert.ToInt64(sourceCardNo.Substring(4), 16).ToString("D8");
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
