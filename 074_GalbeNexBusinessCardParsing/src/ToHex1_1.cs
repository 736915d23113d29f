/*
 * Decodes the input to text and returns the whole text read as one hex number in decimal, so
 * "1A2B" gives 6699.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex1_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo =ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                return Convert.ToInt64(sourceCardNo, 16).ToString();
            }
            else
            {
                return string.Empty;
            }            
        }
    }
}
