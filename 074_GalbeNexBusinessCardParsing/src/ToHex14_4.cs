/*
 * Decodes the input to a decimal number longer than six digits and returns its type byte followed
 * by its five-digit ID, left-padded with zeros to eight characters.
 */
using System;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex14_4 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
                sourceCardNo = ToHex.ConvertTo(sourceCardNo);
                if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
                {
                    // For example, 1193046 is "0000123456" in hex, which gives type 18 and ID
                    // 13398. These join as "1813398" and are padded to "01813398".
                    string hex = Int64.Parse(sourceCardNo).ToString("X10");
                    string cardType = Convert.ToInt64(hex.Substring(4, 2), 16).ToString();
                    string cardID = Convert.ToInt64(hex.Substring(6), 16).ToString("D5");
                    sourceCardNo = cardType + cardID;
                    while (sourceCardNo.Length < 8)
                    {
                        sourceCardNo = "0" + sourceCardNo;
                    }
                    // Padding only lengthens the string, so this test fails only when the type and
                    // ID together exceed eight digits.
                    if (sourceCardNo.Length != 8)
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
