/*
 * Decodes the input to text and returns the decimal value of its last four characters read as hex,
 * so "AB1234" gives 4660. Text of four characters or fewer gives an empty string.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex17_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 4)
            {
                return Convert.ToInt64(sourceCardNo.Substring(sourceCardNo.Length - 4), 16).ToString();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
