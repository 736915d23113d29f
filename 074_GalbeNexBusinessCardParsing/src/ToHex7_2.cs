/*
 * Decodes the input to a decimal number, writes it in hex, drops the two leading hex digits, and
 * returns the rest as a ten-digit decimal string.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex7_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // For example, 1193046 is "123456" in hex, which becomes "3456" and then
                // "0000013398". Int64.Parse throws if the decoded text is not a decimal integer.
                string temp = Int64.Parse(sourceCardNo).ToString("X");
                if (temp.Length <= 2)
                {
                    return string.Empty;
                }
                else
                {
                    return Convert.ToInt64(temp.Substring(2), 16).ToString("D10");
                }
            }
            else
            {
                return string.Empty;
            }            
        }           
    }
}
