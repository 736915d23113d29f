/*
 * Reads the card number as decimal, drops the two leading digits of its hex form and returns the
 * rest in decimal without padding.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo7_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo))
                return string.Empty;

            string upperCardNo = long.Parse(sourceCardNo).ToString("X");
            if (upperCardNo.Length <= 2)
                return string.Empty;

            // For "305419896" (hex 12345678), the remaining hex 345678 gives "3430008".
            upperCardNo = Convert.ToInt64(upperCardNo.Substring(2), 16).ToString();
            return upperCardNo;
        }
    }
}
