/*
 * Decodes the input to text, reads that text again as hex byte pairs to build characters, and
 * passes the result to ToHex2_2.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex10_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);            
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                string sTemp = sourceCardNo;

                System.Text.StringBuilder result = new System.Text.StringBuilder();
                // Each pass takes two characters as one hex byte, so "41" becomes 'A'. The decoded
                // text must therefore hold an even number of hex digits.
                while (sTemp.Length > 0)
                {
                    string str = sTemp.Substring(0, 2);
                    sTemp = sTemp.Substring(2);
                    result.Append(Convert.ToChar(Convert.ToInt32(str, 16)));
                }

                // ToHex2_2 runs its own ToHex decoding on this string, so the input goes through
                // hex-pair decoding three times in all.
                return new ToHex2_2().ConvertTo(result.ToString());
            }
            else
            {
                return string.Empty;
            }
        }    
    }
}
