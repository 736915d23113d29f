/*
 * Takes decimal type and ID fields, with or without a comma, rebuilds one hex value from them, and
 * returns that value as a ten-digit decimal number.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex14_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            //如:12342,12345
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 3)
            {
                // Once the comma is removed, the first three digits are the type and all later
                // digits are the ID. For example, "018,13398" becomes "01813398", which splits
                // into type 18 and ID 13398.
                sourceCardNo = sourceCardNo.Replace(",", "");
                string cardType = Convert.ToInt64(sourceCardNo.Substring(0, 3)).ToString("X");
                // X4 pads the ID to at least four hex digits so the type lands above it. For
                // example, type "12" and ID "3456" join as 0x123456 = 1193046, giving
                // "0001193046". An ID above 65535 widens this part.
                string cardID = Convert.ToInt64(sourceCardNo.Substring(3)).ToString("X4");
                sourceCardNo = Convert.ToInt64(cardType + cardID, 16).ToString("D10");
                if (sourceCardNo.Length != 10)
                {
                    return string.Empty;
                }
                else
                {
                    return sourceCardNo;
                }
            }
            else
            {
                return string.Empty;
            }
        }

    }
}
