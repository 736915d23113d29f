/*
 * Splits a hex card number into a facility code from its third byte and a card code from its first
 * two bytes in swapped order, both in decimal and joined by a comma.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo8_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 6)
                return string.Empty;

            string facilityCode = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString();
            // For "3930C8", facility C8 is 200 and card hex 3039 is 12345, giving "200,12345"; hex
            // 000A pads to "00010".
            string cardCode = Convert.ToInt64(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5"); //取卡序列号，并转换为16进制后，补5个0
            if (cardCode.Length != 5)
                return string.Empty;
            return string.Format("{0},{1}", facilityCode, cardCode);
        }
    }
}
