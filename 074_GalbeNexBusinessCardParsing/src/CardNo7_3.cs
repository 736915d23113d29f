/*
 * Reads the card number as decimal, drops the two leading digits of its hex form and returns the
 * rest as an eight-digit decimal padded with zeros.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo7_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo))
                return string.Empty;

            string upperCardNo = long.Parse(sourceCardNo).ToString("X");
            if (upperCardNo.Length <= 2)
                return string.Empty;

            // For "305419896" (hex 12345678), hex 345678 gives "03430008".
            upperCardNo = Convert.ToInt64(upperCardNo.Substring(2), 16).ToString("D8");
            return upperCardNo;
        }
    }
}
