/*
 * Converts card data between text encodings: hex strings, plain ASCII text, hex of ASCII codes,
 * strings of '0'/'1' bits, and decimal digit strings. CCRDataConverter keeps no state, so its
 * public methods can be called in any order and chained; reorderBitsOfByte, for example, runs each
 * hex pair through HexToBin, swapBinaryOrder and BinToHex. Bit strings are handled as text and
 * padded or grouped into 8-bit bytes. BinToDecExtended builds decimal output from digit arrays
 * using the private add and zero helpers. CardNoBase only declares an abstract ConvertTo for card
 * number format subclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GalbeNex.Business.CardParsing
{
    /// <summary>
    /// 卡号格式基类
    /// </summary>
    public abstract class CardNoBase : ICardNo
    {
        /// <summary>
        /// Subclasses supply the conversion from a source card number string to another string.
        /// </summary>
        public abstract string ConvertTo(string sourceCardNo);
    }

    /// <summary>
    /// Bit strings throughout are strings of '0' and '1' characters; the ASCII methods produce
    /// uppercase hex, while the bit methods produce lowercase hex.
    /// </summary>
    public class CCRDataConverter//转换器
    {
        /// <summary>
        /// Reads two hex digits at a time and appends the character with that code, so "4142" gives
        /// "AB"; the input is expected to have an even length.
        /// </summary>
        public string hexToAscii(string hex) //Hex 轉成 Ascii值，回傳asciiString
        {
            StringBuilder ascii = new StringBuilder();
            for (int i = 0; i < hex.Length; i += 2)
            {
                ascii.Append(Convert.ToChar(int.Parse(hex.Substring(i, 2), System.Globalization.NumberStyles.HexNumber)).ToString());
            }

            return ascii.ToString();
        }

        /// <summary>
        /// Each ASCII byte becomes two uppercase hex digits, so "12" gives "3132"; results longer
        /// than numChar characters' worth are not cut.
        /// </summary>
        public string asciiToHex(string ascii, int numChar) //Ascii轉Hex，回傳hexString
        {
            byte[] asciiBytes = Encoding.ASCII.GetBytes(ascii);
            StringBuilder myStringBuilder = new StringBuilder();
            foreach (byte asciiBytesByte in asciiBytes)
            {
                myStringBuilder.Append(asciiBytesByte.ToString("X2"));
            }

            //補0
            if (myStringBuilder.Length < numChar * 2)
            {
                int numAdd0 = numChar * 2 - myStringBuilder.Length;
                // numAdd0 is always even because every byte added two digits, so stepping by 2
                // prepends numAdd0 / 2 copies of "30", the code of '0': ("12", 4) becomes
                // "30303132", the hex of "0012".
                for (int i = 1; i <= numAdd0; i += 2)
                {
                    myStringBuilder.Insert(0, "30");
                }
            }

            return myStringBuilder.ToString();
        }

        /// <summary>
        /// Splits inbyte into high and low nibbles, writes them as two hex digit characters, then
        /// hex-encodes those characters' ASCII codes with the same left padding as the string
        /// overload: 171 (0xAB) gives "AB", then "4142".
        /// </summary>
        public string asciiToHex(int inbyte, int numChar)
        {
            byte b0 = (byte)(inbyte / 16);
            byte b1 = (byte)(inbyte - (b0 * 16));

            string bt1 = b1.ToString("X1");
            string bt0 = b0.ToString("X1");

            string value = bt0 + bt1;
            byte[] asciiBytes = Encoding.ASCII.GetBytes(value);

            StringBuilder myStringBuilder = new StringBuilder();
            foreach (byte aByte in asciiBytes)
            {
                myStringBuilder.Append(aByte.ToString("X2"));
            }

            //補0
            if (myStringBuilder.Length < numChar * 2)
            {
                int numAdd0 = numChar * 2 - myStringBuilder.Length;
                for (int i = 1; i <= numAdd0; i += 2)
                {
                    myStringBuilder.Insert(0, "30");
                }
            }
			return myStringBuilder.ToString();
		}

        /// <summary>
        /// Turns each hex pair into eight bits, most significant first, so "A5" gives "10100101"; a
        /// trailing single digit is also widened to eight bits, so "A" gives "00001010".
        /// </summary>
        public string HexToBin(string hexData) //傳入要轉換的hexString，回傳BinString
        {
            StringBuilder result = new StringBuilder();

            for (int i = 0; i < hexData.Length; i += 2)
            {

                if (hexData.Length - i > 1)
                {
                    result.Append(Convert.ToString(Convert.ToInt32(hexData.Substring(i, 2), 16), 2).PadLeft(8, '0')); //若為空，則自動補Byte為0
                }
                else
                {
                    result.Append(Convert.ToString(Convert.ToInt32(hexData.Substring(i, 1), 16), 2).PadLeft(8, '0')); //若為空，則自動補Byte為0
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// Reads the bits eight at a time, most significant first, into lowercase two-digit hex;
        /// fewer than eight leftover bits are read as one smaller number, so a trailing "101" gives
        /// "05".
        /// </summary>
        public string BinToHex(string binData) //傳入要轉換的binString，回傳Hex
        {
            StringBuilder result = new StringBuilder();
            StringBuilder bitBuffer = new StringBuilder(binData);

            while (bitBuffer.Length >= 8)
            {
                result.Append(Convert.ToString(Convert.ToInt32(bitBuffer.ToString().Substring(0, 8), 2), 16).PadLeft(2, '0'));
                bitBuffer.Remove(0, 8);
            }

            if (bitBuffer.Length > 0)
            {
                result.Append(Convert.ToString(Convert.ToInt32(bitBuffer.ToString(), 2), 16).PadLeft(2, '0'));
            }

            return result.ToString();
        }

        /// <summary>
        /// 将传入的bit流反向后按字节进行16进制转换
        /// </summary>
        public string BinToHexHuman(string binData) //傳入要轉換的binString，回傳Hex
        {
            // Pads on the right with zeros to whole bytes, then reverses the entire string, so the
            // last byte comes first with its bits mirrored: "0000000111" pads to
            // "0000000111000000", reverses to "0000001110000000" and yields "0380".
            StringBuilder result = new StringBuilder();
            StringBuilder bitBuffer = new StringBuilder(binData);

            if (bitBuffer.Length % 8 > 0)
            {
                int temp = 8 - bitBuffer.Length % 8;
                for (int i = 1; i <= temp; i++)
                {
                    bitBuffer.Append("0");
                }
            }

            string tempSwapedByteOrderBits = swapBinaryOrder(bitBuffer.ToString());
            bitBuffer.Remove(0, bitBuffer.Length);
            bitBuffer.Append(tempSwapedByteOrderBits);

            while (bitBuffer.Length >= 8)
            {
                result.Append(Convert.ToString(Convert.ToInt32(bitBuffer.ToString().Substring(0, 8), 2), 16).PadLeft(2, '0'));
                bitBuffer.Remove(0, 8);
            }

            return result.ToString();
        }

        /// <summary>
        /// Reverses the character order of the whole string, with no byte grouping or padding.
        /// </summary>
        public string swapBinaryOrder(string binData) //反向bit的方向排列
        {
            StringBuilder result = new StringBuilder();

            for (int i = binData.Length - 1; i >= 0; i--)
            {
                result.Append(binData.ToString().Substring(i, 1));
            }

            return result.ToString();
        }

        /// <summary>
        /// Pads on the right to a multiple of eight, then copies 8-bit groups from the end back to
        /// the start, so byte order reverses while bits inside each byte keep their order:
        /// "0000000111111111" becomes "1111111100000001".
        /// </summary>
        public string swapByteOrder(string binData)//反向byte的排列次序
        {
            StringBuilder result = new StringBuilder();
            StringBuilder bitBuffer = new StringBuilder(binData);
            int i = 0;
            if (bitBuffer.Length % 8 > 0)
            {
                int temp = 8 - bitBuffer.Length % 8;
                for (int n = 1; n <= temp; n++)
                {
                    bitBuffer.Append("0");
                }
            }
            // i always points at the last whole byte still in the buffer, and removing it then
            // stepping back 8 keeps that true; empty input leaves i at -8 and the loop never runs.
            i = bitBuffer.Length - 8; //Byte為單位黨鑰就好

            while (bitBuffer.Length >= 8)
            {
                result.Append(bitBuffer.ToString().Substring(i, 8));
                bitBuffer.Remove(i, 8);
                i -= 8;
            }

            return result.ToString();
        }

        /// <summary>
        /// Flips bits in the caller's builder in place: "0" becomes "1" and "1" becomes "0"; any
        /// other character is left unchanged.
        /// </summary>
        public void invertBits(ref StringBuilder bitData)//反轉每個bit
        {
            for (int i = 0; i < bitData.Length; i++)
            {
                if (bitData.ToString().Substring(i, 1) == "0")
                {
                    bitData.Replace('0', '1', i, 1);
                }
                else
                {
                    bitData.Replace('1', '0', i, 1);
                }
            }
        }

        /// <summary>
        /// Mirrors the eight bits of each hex pair through HexToBin, swapBinaryOrder and BinToHex,
        /// so "01" gives "80"; the output is lowercase and the loop bound drops a trailing odd
        /// digit.
        /// </summary>
        public string reorderBitsOfByte(string asciiData)
        {
            StringBuilder result = new StringBuilder();

            for (int i = 0; i < asciiData.Length - 1; i += 2)
            {
                result.Append(BinToHex(swapBinaryOrder(HexToBin(asciiData.Substring(i, 2)))));
            }
            return result.ToString();
        }

        /// <summary>
        /// Treats the first character as the least significant bit and returns the exact decimal
        /// value as text for any bit count. Digits sit least significant first in int arrays:
        /// result2 holds the running total, and result is rebuilt as 2^i for each set bit. For
        /// "101", the pair "10" gives 1, bit 2 adds 4, and the output is "5".
        /// </summary>
        public string BinToDecExtended(string data)//bin流中高位自动补0
        {
            // n/2 + 1 slots exceed the decimal length of any power of two below 2^n, and result2
            // gets one more slot for the carry of the total.
            int[] result = new int[(data.Length / 2) + 1];
            int[] result2 = new int[(data.Length / 2) + 2];
            zero(ref result2);
            StringBuilder returnStrBuilder;
            bool firstNonZeroDetected;

            if (data.Length == 0) //空白
            {
                result2[0] = 0;
            }
            else if (data.Length == 1)
            {
                if (data.Substring(0, 1) == "1")
                {
                    result2[0] = 1;
                }
                else
                {
                    result2[0] = 0;
                }
            }
            else
            {
                // The first two bits are read directly, where the leftmost has weight 1, so "10"
                // is 1 and "01" is 2.
                if (data.Substring(0, 2) == "11")
                {
                    result2[0] = 3;
                }
                else if (data.Substring(0, 2) == "10")
                {
                    result2[0] = 1;
                }
                else if (data.Substring(0, 2) == "01")
                {
                    result2[0] = 2;
                }
                else
                {
                    result2[0] = 0;
                }

                for (int i = 2; i < data.Length; i++)
                {
                    if (data.Substring(i, 1) == "1")
                    {
                        // Starts at 2 and doubles i - 1 times by adding the array to itself,
                        // giving 2^i; adding in place works because each digit is read before it
                        // is written.
                        zero(ref result);
                        result[0] = 2;
                        for (int n = 1; n < i; n++)
                        {
                            add(ref result, result, result);
                        }
                        add(ref result2, result2, result);
                    }
                }
            }

            returnStrBuilder = new StringBuilder();
            firstNonZeroDetected = false;
            // Scans from the highest slot down, skipping leading zeros but always writing slot 0,
            // so empty or all-zero input returns "0".
            for (int i = result2.Length - 1; i >= 0; i--)
            {
                if (result2[i] != 0)
                {
                    firstNonZeroDetected = true;
                }
                if (firstNonZeroDetected || i == 0) returnStrBuilder.Append(result2[i]);
            }

            result = null;
            result2 = null;

            return returnStrBuilder.ToString();
        }

        /// <summary>
        /// Converts each 32-bit slice on its own and inserts its decimal text in front of the
        /// earlier slices. So 40 bits give the last 8 bits' decimal followed by the first 32 bits'
        /// decimal, with no padding between them.
        /// </summary>
        public string BinToDec32(string binData)
        {
            StringBuilder result = new StringBuilder();
            StringBuilder bitBuffer = new StringBuilder(binData);

            while (bitBuffer.Length >= 32)
            {
                result.Insert(0, BinToDecExtended(bitBuffer.ToString().Substring(0, 32))); //以32個 Bits 為一單位

                bitBuffer.Remove(0, 32);
            }

            if (bitBuffer.Length > 0)
            {
                result.Insert(0, BinToDecExtended(bitBuffer.ToString().Substring(0, bitBuffer.Length)));//以全部的空間為單位，bitBuffer.Length有多少就是多少
            }

            return result.ToString();
        }

        /// <summary>
        /// Adds little-endian decimal digit arrays over all but result's last slot, then writes any
        /// remaining carry there; a2 may be one slot shorter than result, as in BinToDecExtended.
        /// </summary>
        private void add(ref int[] result, int[] a1, int[] a2)//+號
        {
            int carry = 0;
            int sum = 0;

            int idx = 0;
            for (idx = 0; idx < result.Length - 1; idx++) //為什麼是减一,因为最后一位是进位位
            {
                sum = (a1[idx] + a2[idx] + carry) % 10;
                carry = (a1[idx] + a2[idx] + carry) / 10;
                result[idx] = sum;
            }
            if (carry != 0) //有進位
            {
                result[idx] = carry;
            }
        }

        /// <summary>
        /// Clears the digit array so it can be rebuilt as the next power of two.
        /// </summary>
        private void zero(ref int[] result)//歸零
        {
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = 0;
            }
        }
    }

}
