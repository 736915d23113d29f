/*
 * Takes the eight characters that follow the first two of a card number at least ten characters
 * long, and reverses their order in two-character pairs; shorter or empty input gives an empty
 * string.
 */
using System;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    /// <summary>
    /// 卡号格式转换逻辑
    ///     在配置格式中，前缀端代表格式的类型，后缀代表相同格式中规则的编号
    /// </summary>
    internal class CardNo6_4 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 10)
                return string.Empty;

            string middleStr = sourceCardNo.Substring(2, 8);
            StringBuilder sb = new StringBuilder();
            // For "0012345678" the middle is "12345678" and the result is "78563412".
            sb.Append(middleStr.Substring(6, 2));
            sb.Append(middleStr.Substring(4, 2));
            sb.Append(middleStr.Substring(2, 2));
            sb.Append(middleStr.Substring(0, 2));
            return sb.ToString();
        }
    }
}
