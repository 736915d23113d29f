/*
 * Splits a hex card number into a facility code from its third byte and a card code from its first
 * two bytes in swapped order, both in decimal and joined with no separator.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo8_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 6)
                return string.Empty;

            string facilityCode = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString();
            // For "0A0001", facility 01 is 1 and card hex 000A is 10, padded to "00010", giving
            // "100010".
            string cardCode = Convert.ToInt64(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5"); //取卡序列号，并转换为16进制后，补5个0
            if (cardCode.Length != 5)
                return string.Empty;
            return string.Format("{0}{1}", facilityCode, cardCode);
        }
    }
}
