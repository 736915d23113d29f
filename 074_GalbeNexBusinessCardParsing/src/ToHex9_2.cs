/*
 * Keeps only the last six characters of the hex string from ToHex.ConvertTo, so "00123456AB"
 * yields "3456AB"; shorter input returns empty.
 */
using GalbeNex.Business.CardParsing;

namespace GalbeNex.Business.CardParsing
{
    class ToHex9_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 6)
            {
                return sourceCardNo.Substring(sourceCardNo.Length - 6);
            }
            return string.Empty;
        }
    }
}
