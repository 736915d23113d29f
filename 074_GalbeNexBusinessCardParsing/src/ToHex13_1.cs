/*
 * Decodes the input to a decimal number, writes it in hex with two leading zeros, and passes that
 * hex text to ToHex4_2. ToHex4_2 applies its own hex-pair decoding to that text first. Int64.Parse
 * throws if the decoded text is not a decimal integer.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex13_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                string hax = "00" + Int64.Parse(sourceCardNo).ToString("X");
                return new ToHex4_2().ConvertTo(hax);
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
