/*
 * Writes each ASCII character of the card number as its lowercase hex code, so "123" becomes
 * "313233"; codes under 0x10 give a single digit, since nothing is zero-padded.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    public class CardNo_HexTo10Hex : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            string str16 = string.Empty;
            byte[] bytes = Encoding.ASCII.GetBytes(sourceCardNo);
            for (int i = 0; i < bytes.Length; i++)
            {
                str16 += System.Convert.ToString(bytes[i], 16);
            }
            return str16;
        }
    }
}
