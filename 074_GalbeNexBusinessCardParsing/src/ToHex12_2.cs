/*
 * Decodes the input to text and returns it in lower case. Empty input, or input whose first pair
 * is FF or not hex, gives an empty string.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex12_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                return sourceCardNo.ToLower();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
