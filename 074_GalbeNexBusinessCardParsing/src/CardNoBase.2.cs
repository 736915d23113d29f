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
        /// <summary>
        /// Takes the 8 hex characters after the first two and reverses their byte pairs. Anything
        /// after the tenth character is ignored. Example: "00A1B2C3D4" gives "D4C3B2A1".
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            // Fewer than 10 characters cannot hold the skipped pair plus four bytes, so the result
            // is empty.
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 10)
                return string.Empty;

            string middleStr = sourceCardNo.Substring(2, 8);
            StringBuilder sb = new StringBuilder();
            sb.Append(middleStr.Substring(6, 2));
            sb.Append(middleStr.Substring(4, 2));
            sb.Append(middleStr.Substring(2, 2));
            sb.Append(middleStr.Substring(0, 2));
            return sb.ToString();
        }
    }
    internal class CardNo6_5 : CardNoBase
    {
        /// <summary>
        /// Reverses the byte pairs of the first 8 characters, so "A1B2C3D4" gives "D4C3B2A1". Extra
        /// characters are dropped.
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 8)
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            sb.Append(sourceCardNo.Substring(6, 2));
            sb.Append(sourceCardNo.Substring(4, 2));
            sb.Append(sourceCardNo.Substring(2, 2));
            sb.Append(sourceCardNo.Substring(0, 2));
            return sb.ToString();
        }
    }
    internal class CardNo6_6 : CardNoBase
    {
        /// <summary>
        /// Reverses the five byte pairs of the first 10 characters and lowercases them. Example:
        /// "0A1B2C3D4E" gives "4e3d2c1b0a".
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 10)
                return string.Empty;
            string cardNoString = sourceCardNo.Substring(0, 10);
            StringBuilder sb = new StringBuilder();
            sb.Append(cardNoString.Substring(8, 2));
            sb.Append(cardNoString.Substring(6, 2));
            sb.Append(cardNoString.Substring(4, 2));
            sb.Append(cardNoString.Substring(2, 2));
            sb.Append(cardNoString.Substring(0, 2));
            return sb.ToString().ToLower();
        }
    }
    internal class CardNo7_1 : CardNoBase
    {
        /// <summary>
        /// Reads a decimal number, drops the first two hex digits and returns the rest in decimal.
        /// Example: 305419896 is 0x12345678, which leaves 0x345678 = 3430008.
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo))
                return string.Empty;

            // Only null or empty input is screened above, so non-numeric input throws here.
            string upperCardNo = long.Parse(sourceCardNo).ToString("X");
            // Values below 256 have nothing left once the first two digits are gone.
            if (upperCardNo.Length <= 2)
                return string.Empty;

            upperCardNo = Convert.ToInt64(upperCardNo.Substring(2), 16).ToString();
            return upperCardNo;
        }
    }
    internal class CardNo7_2 : CardNoBase
    {
        /// <summary>
        /// Same as CardNo7_1 but left-padded to 10 digits, so 3430008 becomes "0003430008". Longer
        /// results are not cut.
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo))
                return string.Empty;

            string upperCardNo = long.Parse(sourceCardNo).ToString("X");
            if (upperCardNo.Length <= 2)
                return string.Empty;

            upperCardNo = Convert.ToInt64(upperCardNo.Substring(2), 16).ToString("D10");
            return upperCardNo;
        }
    }
    internal class CardNo7_3 : CardNoBase
    {
        /// <summary>
        /// Same as CardNo7_1 but left-padded to 8 digits, so 3430008 becomes "03430008".
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo))
                return string.Empty;

            string upperCardNo = long.Parse(sourceCardNo).ToString("X");
            if (upperCardNo.Length <= 2)
                return string.Empty;

            upperCardNo = Convert.ToInt64(upperCardNo.Substring(2), 16).ToString("D8");
            return upperCardNo;
        }
    }
    internal class CardNo8_1 : CardNoBase
    {
        /// <summary>
        /// The third hex byte is the facility code. The first two bytes, swapped, form the card
        /// code padded to 5 digits. Example: "3412C8" gives 0xC8 = 200 and 0x1234 = 4660, so
        /// "200,04660".
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 6)
                return string.Empty;

            // Nothing here catches it when non-hex characters make Convert.ToInt64 throw.
            string facilityCode = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString();
            string cardCode = Convert.ToInt64(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5"); //取卡序列号，并转换为16进制后，补5个0
            if (cardCode.Length != 5)
                return string.Empty;
            return string.Format("{0},{1}", facilityCode, cardCode);
        }
    }
    internal class CardNo8_2 : CardNoBase
    {
        /// <summary>
        /// Same fields as CardNo8_1 with no separator, so "3412C8" gives "20004660".
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 6)
                return string.Empty;

            string facilityCode = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString();
            string cardCode = Convert.ToInt64(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5"); //取卡序列号，并转换为16进制后，补5个0
            if (cardCode.Length != 5)
                return string.Empty;
            return string.Format("{0}{1}", facilityCode, cardCode);
        }
    }
    internal class CardNo8_3 : CardNoBase
    {
        /// <summary>
        /// The facility code is padded to 3 digits, so "341205" gives "005,04660". One byte never
        /// exceeds 255 and two bytes never exceed 65535, so both widths are fixed.
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 6)
                return string.Empty;

            string facilityCode = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString("D3");
            string cardCode = Convert.ToInt64(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5"); //取卡序列号，并转换为16进制后，补5个0
            if (facilityCode.Length != 3 || cardCode.Length != 5)
                return string.Empty;
            return string.Format("{0},{1}", facilityCode, cardCode);
        }
    }
    internal class CardNo8_4 : CardNoBase
    {
        /// <summary>
        /// Fixed 8-digit form with no separator, so "341205" gives "00504660".
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 6)
                return string.Empty;

            string facilityCode = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString("D3");
            string cardCode = Convert.ToInt64(sourceCardNo.Substring(2, 2) + sourceCardNo.Substring(0, 2), 16).ToString("D5"); //取卡序列号，并转换为16进制后，补5个0
            if (facilityCode.Length != 3 || cardCode.Length != 5)
                return string.Empty;
            return string.Format("{0}{1}", facilityCode, cardCode);
        }
    }
    internal class CardNo9_1 : CardNoBase
    {
        /// <summary>
        /// Strips leading '0' characters, so "000123" gives "123". An all-zero input gives an empty
        /// string.
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo))
                return string.Empty;

            string cardNoString = sourceCardNo;
            while (cardNoString.Length > 0 && cardNoString.StartsWith("0"))
            {
                cardNoString = cardNoString.Substring(1, cardNoString.Length - 1);
            }
            return cardNoString;
        }
    }
    internal class CardNo9_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 6)
                return string.Empty;

            // Keeps the last 6 characters, so "12345678" gives "345678".
            return sourceCardNo.Substring(sourceCardNo.Length - 6);
        }
    }
    internal class CardNo9_4 : CardNoBase
    {
        /// <summary>
        /// Parses a decimal number and writes it as at least 10 hex digits. The first 4 digits are
        /// dropped and the rest is returned as a 10-digit decimal. Example: 305419896 →
        /// "0012345678" → 0x345678 → "0003430008".
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            // Empty, non-numeric or out-of-range input is caught and yields an empty string. Null
            // parses as 0 and yields "0000000000".
            try
            {
                var value = Convert.ToInt64(sourceCardNo);
                var cardNo = Convert.ToInt64(value.ToString("X10").Substring(4), 16);

                return cardNo.ToString("D10");
            }
            catch
            {
                return string.Empty;
            }
        }
    }
    internal class CardNo9_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (string.IsNullOrEmpty(sourceCardNo) || sourceCardNo.Length < 2)
                return string.Empty;

            // Drops the first two characters, so a two-character input gives an empty string.
            return sourceCardNo.Substring(2);
        }
    }
    internal class CardNoToHex : CardNoBase//表示HEX对应的值
    {
        /// <summary>
        /// Decodes hex pairs into ASCII text. Decoding stops at the first "FF" pair or the first
        /// pair that is not hex, and a trailing odd character is ignored. Example: "313233FF34"
        /// gives "123".
        /// </summary>
        public override string ConvertTo(string card)
        {
            if (string.IsNullOrEmpty(card))
                return string.Empty;

            StringBuilder sbNo = new StringBuilder();
            string str = string.Empty;
            for (int i = 0; i < card.Length; i += 2)
            {
                if ((i + 2) > card.Length)
                    break;

                str = card.Substring(i, 2);
                byte temp = 0;

                if (str.ToUpper() == "FF" || !byte.TryParse(str, System.Globalization.NumberStyles.AllowHexSpecifier, System.Threading.Thread.CurrentThread.CurrentCulture, out temp))
                    break;

                // Bytes above 0x7F are not ASCII and decode as '?'.
                sbNo.Append(Encoding.ASCII.GetString(new[] { temp }));
            }
            return sbNo.ToString();
        }
    }

    /// <summary>
    /// 请使用大写，部分卡号有这种格式的
    /// </summary>
    public class CardNo_UpperCaseHexTo10Hex : CardNoBase
    {
        /// <summary>
        /// Uppercases the input, then writes each ASCII byte as lowercase hex with no padding, so
        /// "ab" gives "4142". Null input throws.
        /// </summary>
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
    public class CardNo_HexTo10Hex : CardNoBase
    {
        /// <summary>
        /// Same as the uppercase variant but without case folding, so "ab" gives "6162".
        /// </summary>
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
