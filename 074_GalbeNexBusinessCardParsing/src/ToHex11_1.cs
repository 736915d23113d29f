/*
 * Decodes the input to text and rewrites each hex digit of that text as four binary digits. The
 * resulting bit string is four times as long as the decoded text.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    internal class ToHex11_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                //先转换成字符串
                string str = sourceCardNo;



                System.Text.StringBuilder result = new System.Text.StringBuilder();
                foreach (char each in str)
                {
                     // Each character is parsed as one hex digit, so "A3" becomes "1010" followed
                     // by "0011". The loop below pads short results such as "11" to "0011", so
                     // every digit keeps exactly four bits.
                     string strBin = Convert.ToString(Convert.ToInt32(each.ToString(), 16), 2);
                     while (strBin.Length < 4)
                     {
                         strBin = "0" + strBin;
                     }
                     result.Append(strBin);
                }

                return result.ToString();
            
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
