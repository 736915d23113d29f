/*
 * Uppercases the card number, then writes each ASCII character as its lowercase hex code, so "ab"
 * and "AB" both give "4142"; codes are not zero-padded.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    /// <summary>
    /// 请使用大写，部分卡号有这种格式的
    /// </summary>
    public class CardNo_UpperCaseHexTo10Hex : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            string str16 = string.Empty;
            byte[] bytes = Encoding.ASCII.GetBytes(sourceCardNo.ToUpper());
            for (int i = 0; i < bytes.Length; i++)
            {
                str16 += System.Convert.ToString(bytes[i], 16);
            }
            return str16;
        }
    }
}
