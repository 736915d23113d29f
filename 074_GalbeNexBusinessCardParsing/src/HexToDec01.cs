using System;

namespace GalbeNex.Business.CardParsing
{
    /// <summary>
    /// Reads the substring as a hex number and returns it in decimal, so "1A2B" gives "6699".
    /// </summary>
    internal class HexToDec01 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo))
                return string.Empty;

            return Convert.ToInt64(sourceCardNo, 16).ToString();
        }
    }
}
