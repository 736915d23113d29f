/*
 * Decodes the input to text and returns it in upper case. If decoding yields nothing, it returns
 * an empty string.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex12_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                return sourceCardNo.ToUpper();    
            }
            else
            {
                return string.Empty;
            }
        }    
    }
}
