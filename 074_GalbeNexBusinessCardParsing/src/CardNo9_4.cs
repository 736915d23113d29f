/*
 * Reads the card number as decimal, writes it as ten hex digits, keeps those after the fourth and
 * returns them as a ten-digit decimal.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo9_4 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            // A parse or conversion failure, such as non-numeric or overflowing input, ends in the
            // catch and gives an empty string.
            try
            {
                var value = Convert.ToInt64(sourceCardNo);
                // For "305419896", "0012345678" keeps "345678", which is 3430008, returned as
                // "0003430008".
                var cardNo = Convert.ToInt64(value.ToString("X10").Substring(4), 16);

                return cardNo.ToString("D10");
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
