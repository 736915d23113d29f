/*
 * Decodes the input to text, drops its first two characters, and returns the rest read as hex in
 * decimal, so "AB1234" gives 4660.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex2_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length>2)
            {                                
                return Convert.ToInt64(sourceCardNo.Substring(2), 16).ToString();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
