/*
 * Decodes the input to text and reads all but its first two characters as hex. It pads the decimal
 * value to ten digits and returns digits 4 to 9, so "AB1234" gives "0000004660" and then "004660".
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex2_4 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo)&&sourceCardNo.Length>2)
            {                                
                return Convert.ToInt64(sourceCardNo.Substring(2), 16).ToString("D10").Substring(4, 6);
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
