/*
 * Drops the first two characters of the string from ToHex.ConvertTo; an input of exactly two
 * characters yields an empty string.
 */
using GalbeNex.Business.CardParsing;

namespace GalbeNex.Business.CardParsing
{
    class ToHex9_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 2)
            {
                return sourceCardNo.Substring(2);
            }
            return string.Empty;
        }
    }
}
