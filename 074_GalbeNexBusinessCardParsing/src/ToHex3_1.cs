/*
 * Decodes the input to text, drops its first four characters, and returns the rest read as hex in
 * decimal, so "ABCD1234" gives 4660.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex3_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo)&&sourceCardNo.Length>4)
            {
                                
                return Convert.ToInt64(sourceCardNo.Substring(4), 16).ToString();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
