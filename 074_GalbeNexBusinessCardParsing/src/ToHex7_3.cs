/*
 * Decodes the input to a decimal number, writes it in hex, drops the two leading hex digits, and
 * returns the rest as an eight-digit decimal string.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex7_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // For example, 1193046 is "123456" in hex, which becomes "3456" and then
                // "00013398". Int64.Parse throws if the decoded text is not a decimal integer.
                string temp = Int64.Parse(sourceCardNo).ToString("X");
                if (temp.Length <= 2)
                {
                    return string.Empty;
                }
                else
                {
                    return Convert.ToInt64(temp.Substring(2), 16).ToString("D8");
                }
            }
            else
            {
                return string.Empty;
            }                        
        }
    }
}
