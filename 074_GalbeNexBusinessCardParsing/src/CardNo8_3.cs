/*
 * Splits a hex card number into a facility code from its third byte, padded to three digits, and a
 * five-digit card code from its first two bytes in swapped order, joined by a comma.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class CardNo8_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 6)
                return string.Empty;

            string facilityCode = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString("D3");
            // For "0A0001", facility 01 becomes "001" and card hex 000A becomes "00010", giving
            // "001,00010".
            string cardCode = Convert.ToInt64(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5"); //取卡序列号，并转换为16进制后，补5个0
            if (facilityCode.Length != 3 || cardCode.Length != 5)
                return string.Empty;
            return string.Format("{0},{1}", facilityCode, cardCode);
        }
    }
}
