/*
 * Turns raw card readings into card numbers through a table of named converters, each a CardNoBase
 * subclass whose ConvertTo maps one string to another. The static constructor fills the shared
 * dicCardNo table once, keyed by each converter's short class name. The public ToCardNo cuts a
 * slice out of the input and runs one named converter over it. GetParseFuncList works the other
 * way: it tries every slice of an input against every registered converter and reports which slice
 * and converter pairs yield a wanted output. Converter exceptions are swallowed along these paths
 * and surface as empty strings or missing entries.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace GalbeNex.Business.CardParsing
{
    /// <summary>
    /// 卡号转换
    /// </summary>
    public static class CardNoConvert
    {
        /// <summary>
        /// Registered converter instances, keyed by class name such as "CardNo4_2"; that key is the
        /// parseFunc or ParseFunc string callers use. It is written only from the static
        /// constructor, and each instance is shared by every later call.
        /// </summary>
        static Dictionary<string, ICardNo> dicCardNo = new Dictionary<string, ICardNo>();

        /// <summary>
        /// 注册转换器
        /// </summary> 
        /// <param name="cardNoType"></param>
        private static void RegisterConverter(Type cardNoType)
        {
            // Only a class whose ICardNo interface, looked up by name, is this very ICardNo type
            // gets registered; null, non-class types and same-named interfaces from elsewhere are
            // ignored without error.
            if (cardNoType != null
                && cardNoType.IsClass
                && cardNoType.GetInterface("ICardNo") == typeof (ICardNo))
            {
                // Guards the check-then-add pair so a name is tested and inserted as one step.
                lock (dicCardNo)
                {
                    // On a duplicate name the first registered instance is kept; a later type with
                    // the same short name, even from another namespace, is skipped.
                    if (!dicCardNo.ContainsKey(cardNoType.Name))
                    {
                        // Needs a public parameterless constructor; otherwise CreateInstance
                        // throws, nothing here catches it, and the exception escapes from the
                        // static constructor.
                        var cardNo = (ICardNo)Activator.CreateInstance(cardNoType);
                        if (cardNo != null)
                        {
                            dicCardNo.Add(cardNoType.Name, cardNo);
                        }
                    }
                }
            }
        }
         
        /// <summary>
        /// 获取截取的卡号
        /// </summary>  
        /// <param name="inputCardNo"></param>
        /// <param name="substringIndex"></param>
        /// <param name="substringlength"></param>
        /// <param name="parseFunc"></param>
        /// <returns></returns>
        public static string ToCardNo(string inputCardNo, int substringIndex, int substringlength, string parseFunc)
        {
            // Any failure, such as a null input or a negative index, leaves this empty result in
            // place rather than throwing.
            var outputCardNo = string.Empty;
            try
            {
                // Clamps the slice to what the input holds. With input "0012345678", index 2 and
                // length 8 the slice is "12345678"; with a six-character input and the same
                // arguments it falls back to the four characters from index 2; when the index is
                // at or past the end, the whole input is used.
                var temp = inputCardNo.Length >= substringIndex + substringlength ? inputCardNo.Substring(substringIndex, substringlength) : (inputCardNo.Length > substringIndex ? inputCardNo.Substring(substringIndex) : inputCardNo);
                // Calls the private two-string overload, which picks the converter by name and
                // returns empty for an unknown name; a null from a converter becomes empty before
                // the trim.
                outputCardNo = (ToCardNo(parseFunc, temp) ?? "").Trim();
            }
            catch (Exception)
            {
            } 
            return outputCardNo;
        } 

        /// <summary>
        /// 获取算法
        /// </summary>
        /// <param name="inputCardNo"></param>
        /// <param name="outputCardNo"></param>
        /// <returns></returns>
        public static List<CardNoOutModel> GetParseFuncList(string inputCardNo, string outputCardNo)
        {
            // Brute-force search: a 3-character input "ABC" is tried as "A", "AB", "ABC", "B",
            // "BC" and "C", n(n+1)/2 slices, each run through every registered converter, so cost
            // grows with the square of the input length. A null inputCardNo throws here, since
            // only the converter calls are guarded.
            var list = new List<CardNoOutModel>();
            for (int i = 0; i < inputCardNo.Length; i++)
            {
                for (int j = 0; j < inputCardNo.Length - i; j++)
                {
                    var subCardNo = inputCardNo.Substring(i, j + 1);
                    // Called without an expected value, so ToAllCardNo returns every non-empty
                    // result and the matching happens just below.
                    var dics = ToAllCardNo(subCardNo);
                    foreach (var kv in dics)
                    {
                        // With no outputCardNo, every non-empty result counts as a hit; otherwise
                        // only an exact, case-sensitive string match does. && binds tighter than
                        // ||, which gives exactly these two alternatives.
                        if (string.IsNullOrEmpty(outputCardNo) && !string.IsNullOrEmpty(kv.Value)
                            || !string.IsNullOrEmpty(outputCardNo) && kv.Value == outputCardNo)
                        {
                            // The index and length stored here, together with ParseFunc, are the
                            // arguments the public ToCardNo takes to repeat this slice and
                            // converter choice.
                            var model = new CardNoOutModel();
                            model.InputCardNo = inputCardNo;
                            model.SubstringIndex = i;
                            model.Substringlength = j + 1;
                            model.SubstringCardNo = subCardNo;
                            model.ParseFunc = kv.Key;
                            model.OutputCardNo = kv.Value;
                            list.Add(model);
                        }
                    }
                }
            }
            return list;
        } 

        /// <summary>
        /// 获取卡号
        /// </summary>
        /// <param name="cardNoType"></param>
        /// <param name="sourceCardNo"></param>
        /// <returns></returns>
        private static string ToCardNo(string cardNoType, string sourceCardNo)
        {
            // Reads dicCardNo without the lock; the table is only written during the static
            // constructor. An unknown converter name or a converter exception yields an empty
            // string.
            var outputCardNo = string.Empty;
            try
            {
                if (dicCardNo.ContainsKey(cardNoType))
                {
                    outputCardNo = dicCardNo[cardNoType].ConvertTo(sourceCardNo);
                }
            }
            catch (Exception)
            {
            }

            return outputCardNo;
        }

        /// <summary>
        /// 获取所有值
        /// </summary>
        /// <param name="inputCardNo"></param>
        /// <param name="outputCardNo"></param>
        /// <returns></returns>
        private static Dictionary<string, string> ToAllCardNo(string inputCardNo, string outputCardNo = null)
        {
            // Runs every registered converter on one input. Each call has its own try, so a
            // converter that throws on bad hex, overflow or too-short input drops only its own
            // entry. With outputCardNo set, only exact matches are kept; otherwise only non-empty
            // results.
            var dics = new Dictionary<string, string>();
            var isNullOrEmpty = string.IsNullOrEmpty(outputCardNo);
            foreach (var item in dicCardNo)
            {
                try
                {
                    var str = item.Value.ConvertTo(inputCardNo);
                    if ((!isNullOrEmpty && str == outputCardNo) || (isNullOrEmpty && !string.IsNullOrEmpty(str)))
                    {
                        dics.Add(item.Key, str);
                    }
                }
                catch (Exception)
                {
                }
            }
            return dics;
        }

        /// <summary>
        /// Runs once before CardNoConvert is first used and registers each listed type under its
        /// short class name. The numbered grouping comments below are labels only. Types that fail
        /// the check in RegisterConverter are left out without error.
        /// </summary>
        static CardNoConvert()
        { 
            // CardNo0 passes its input through, so GetParseFuncList reports any slice equal to the
            // expected output under this name.
            RegisterConverter(typeof(CardNo0));
            //11
            RegisterConverter(typeof(CardNo1_1));
            RegisterConverter(typeof(CardNo1_2));
            RegisterConverter(typeof(CardNo1_3)); 
            //12
            RegisterConverter(typeof(CardNo2_1));
            RegisterConverter(typeof(CardNo2_2));
            RegisterConverter(typeof(CardNo2_3));
            RegisterConverter(typeof(CardNo2_4)); 
            //13
            RegisterConverter(typeof(CardNo3_1));
            RegisterConverter(typeof(CardNo3_2));
            RegisterConverter(typeof(CardNo3_3)); 
            //14
            RegisterConverter(typeof(CardNo4_1));
            RegisterConverter(typeof(CardNo4_2));
            RegisterConverter(typeof(CardNo4_3));
            RegisterConverter(typeof(CardNo4_4)); 
            //15
            RegisterConverter(typeof(CardNo5_1));
            RegisterConverter(typeof(CardNo5_2));
            RegisterConverter(typeof(CardNo5_3));
            RegisterConverter(typeof(CardNo5_4)); 
            //16
            RegisterConverter(typeof(CardNo6_1));
            RegisterConverter(typeof(CardNo6_2));
            RegisterConverter(typeof(CardNo6_3));
            RegisterConverter(typeof(CardNo6_4));
            RegisterConverter(typeof(CardNo6_5));
            RegisterConverter(typeof(CardNo6_6)); 
            //17
            RegisterConverter(typeof(CardNo7_1));
            RegisterConverter(typeof(CardNo7_2));
            RegisterConverter(typeof(CardNo7_3)); 
            //18
            RegisterConverter(typeof(CardNo8_1));
            RegisterConverter(typeof(CardNo8_2));
            RegisterConverter(typeof(CardNo8_3));
            RegisterConverter(typeof(CardNo8_4)); 
            //19
            RegisterConverter(typeof(CardNo9_1));
            RegisterConverter(typeof(CardNo9_2));
            RegisterConverter(typeof(CardNo9_3));
            RegisterConverter(typeof(CardNo9_4)); 
            //110
            RegisterConverter(typeof(CardNo10_1));
            RegisterConverter(typeof(CardNo10_2)); 
            //111
            RegisterConverter(typeof(CardNo11_1)); 
            //112
            RegisterConverter(typeof(CardNo12_1));
            RegisterConverter(typeof(CardNo12_2)); 
            //113
            RegisterConverter(typeof(CardNo13_1)); 
            //114
            RegisterConverter(typeof(CardNo14_1));
            RegisterConverter(typeof(CardNo14_2));
            RegisterConverter(typeof(CardNo14_3));
            RegisterConverter(typeof(CardNo14_4)); 
            //115
            RegisterConverter(typeof(CardNo15_1));
            RegisterConverter(typeof(CardNo15_2)); 
            //116
            RegisterConverter(typeof(CardNo16_1));
            RegisterConverter(typeof(CardNo16_2));
            RegisterConverter(typeof(CardNo16_6)); 
            //117
            RegisterConverter(typeof(CardNo17_1));
            RegisterConverter(typeof(CardNo17_2)); 
            //118
            RegisterConverter(typeof(CardNo18_1));
            RegisterConverter(typeof(CardNo18_2)); 


            //Hex
            RegisterConverter(typeof(CardNoToHex));             
            RegisterConverter(typeof(CardNo_HexTo10Hex));
            RegisterConverter(typeof(CardNo_UpperCaseHexTo10Hex));

            //Hex
            RegisterConverter(typeof(ToHex0));
            //21
            RegisterConverter(typeof(ToHex1_1));
            RegisterConverter(typeof(ToHex1_2));
            RegisterConverter(typeof(ToHex1_3));
            //22
            RegisterConverter(typeof(ToHex2_1));
            RegisterConverter(typeof(ToHex2_2));
            RegisterConverter(typeof(ToHex2_3));
            RegisterConverter(typeof(ToHex2_4));
            //23
            RegisterConverter(typeof(ToHex3_1));
            RegisterConverter(typeof(ToHex3_2));
            RegisterConverter(typeof(ToHex3_3));
            //24
            RegisterConverter(typeof(ToHex4_1));
            RegisterConverter(typeof(ToHex4_2));
            RegisterConverter(typeof(ToHex4_3));
            RegisterConverter(typeof(ToHex4_4));
            //25
            RegisterConverter(typeof(ToHex5_1));
            RegisterConverter(typeof(ToHex5_2));
            RegisterConverter(typeof(ToHex5_3));
            RegisterConverter(typeof(ToHex5_4));
            //26
            RegisterConverter(typeof(ToHex6_1));
            RegisterConverter(typeof(ToHex6_2));
            RegisterConverter(typeof(ToHex6_3));
            RegisterConverter(typeof(ToHex6_4));
            RegisterConverter(typeof(ToHex6_5));
            RegisterConverter(typeof(ToHex6_6));
            //27
            RegisterConverter(typeof(ToHex7_1));
            RegisterConverter(typeof(ToHex7_2));
            RegisterConverter(typeof(ToHex7_3));
            //28
            RegisterConverter(typeof(ToHex8_1));
            RegisterConverter(typeof(ToHex8_2));
            RegisterConverter(typeof(ToHex8_3));
            RegisterConverter(typeof(ToHex8_4));
            //29
            RegisterConverter(typeof(ToHex9_1));
            RegisterConverter(typeof(ToHex9_2));
            RegisterConverter(typeof(ToHex9_3));
            RegisterConverter(typeof(ToHex9_4));
            //210
            RegisterConverter(typeof(ToHex10_1));
            //211
            RegisterConverter(typeof(ToHex11_1));
            //212
            RegisterConverter(typeof(ToHex12_1));
            RegisterConverter(typeof(ToHex12_2));
            //213
            RegisterConverter(typeof(ToHex13_1));
            //214
            RegisterConverter(typeof(ToHex14_1));
            RegisterConverter(typeof(ToHex14_2));
            RegisterConverter(typeof(ToHex14_3));
            RegisterConverter(typeof(ToHex14_4));
            //215
            RegisterConverter(typeof(ToHex15_1));
            RegisterConverter(typeof(ToHex15_2));
            //216
            RegisterConverter(typeof(ToHex16_1));
            RegisterConverter(typeof(ToHex16_2));
            RegisterConverter(typeof(ToHex16_3));
            RegisterConverter(typeof(ToHex16_4));
            //217
            RegisterConverter(typeof(ToHex17_1));
            RegisterConverter(typeof(ToHex17_2));
            //218
            RegisterConverter(typeof(ToHex18_1));
            RegisterConverter(typeof(ToHex18_2));
            //HIDProx
            RegisterConverter(typeof(HPHidProx));
            //HIDProx
            RegisterConverter(typeof(HidProx_2));
            RegisterConverter(typeof(HexToDec01));
        }
    }

    /// <summary>
    /// One hit from GetParseFuncList: which slice of InputCardNo (starting at SubstringIndex,
    /// Substringlength long) and which converter (ParseFunc, a dicCardNo key) produce OutputCardNo.
    /// </summary>
    [Serializable]
    public class CardNoOutModel
    {
        /// <summary>
        /// 输入卡号
        /// </summary>
        public string InputCardNo { get; set; }
         
        /// <summary>
        /// 起始下标
        /// </summary>
        public int SubstringIndex { get; set; }

        /// <summary>
        /// 截取长度
        /// </summary>
        public int Substringlength { get; set; }  
         
        /// <summary>
        /// 解析函数
        /// </summary>
        public string ParseFunc { get; set; }
         
        /// <summary>
        /// 截取后卡号
        /// </summary>
        public string SubstringCardNo { get; set; }

        /// <summary>
        /// 输出卡号
        /// </summary>
        public string OutputCardNo { get; set; }        
    }

    /// <summary>
    /// 直接返回原卡
    /// </summary>
    class CardNo0 : CardNoBase
    {
        /// <summary>
        /// Returns the input unchanged, null included.
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            return sourceCardNo;
        }
    }

    #region 11  19

    /// <summary>
    /// 11
    /// </summary>
    class CardNo1_1 : CardNoBase
    {
        /// <summary>
        /// Reads the whole input as hex and prints it in decimal: "BC614E" gives "12345678".
        /// Convert.ToInt64 with base 16 throws on non-hex characters or on more than 16 digits, and
        /// a 16-digit value with the top bit set comes out negative; callers catch the exceptions.
        /// </summary>
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                return Convert.ToInt64(sourceCardNo, 16).ToString();
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 11
    /// </summary>
    class CardNo1_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // D10 left-pads to ten digits, so "BC614E" gives "0012345678"; values past
                // 9999999999 print longer and are turned into an empty string.
                var outpuCardNo = Convert.ToInt64(sourceCardNo, 16).ToString("D10");
                return outpuCardNo.Length != 10 ? string.Empty : outpuCardNo;
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 11
    /// </summary>
    class CardNo1_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // Same as CardNo1_2 at eight digits: "BC614E" gives "12345678", while "FFFFFFFF"
                // (4294967295, ten digits) gives empty.
                var outputCardNo = Convert.ToInt64(sourceCardNo, 16).ToString("D8");
                return outputCardNo.Length != 8 ? string.Empty : outputCardNo;
            }

            return string.Empty;
        }
    }


    /// <summary>
    /// 12
    /// </summary>
    class CardNo2_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            // Ignores the first two characters and converts the rest as hex: "01BC614E" gives
            // "12345678". The length test keeps the remainder from being empty.
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 2)
            {
                return Convert.ToInt64(sourceCardNo.Substring(2), 16).ToString();
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 12
    /// </summary>
    class CardNo2_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 2)
            {
                // As CardNo2_1 padded to ten digits: "01BC614E" gives "0012345678"; a value
                // needing more than ten digits gives empty.
                var outputCard = Convert.ToInt64(sourceCardNo.Substring(2), 16).ToString("D10");
                return outputCard.Length != 10 ? string.Empty : outputCard;
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 12
    /// </summary>
    class CardNo2_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 2)
            {
                // Eight-digit form of CardNo2_1: "01BC614E" gives "12345678".
                var outputCard = Convert.ToInt64(sourceCardNo.Substring(2), 16).ToString("D8");
                return outputCard.Length != 8 ? string.Empty : outputCard;
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 12
    /// </summary>
    class CardNo2_4 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 2)
            {
                // Takes six digits from offset 4 of the ten-digit form: "01BC614E" gives
                // "0012345678" and then "345678". When the value has more than ten digits, the six
                // come from the middle of the longer string.
                return Convert.ToInt64(sourceCardNo.Substring(2), 16).ToString("D10").Substring(4, 6);
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 13
    /// </summary>
    class CardNo3_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            // Skips the first four characters: "0000BC614E" gives "12345678". At least five
            // characters are needed.
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 4)
            {
                return Convert.ToInt64(sourceCardNo.Substring(4), 16).ToString();
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 13
    /// </summary>
    class CardNo3_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 4)
            {
                // Ten-digit form of CardNo3_1; empty when the value needs more than ten digits.
                var outputCard = Convert.ToInt64(sourceCardNo.Substring(4), 16).ToString("D10");
                return outputCard.Length != 10 ? string.Empty : outputCard;
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 13
    /// </summary>
    class CardNo3_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 4)
            {
                // Eight-digit form of CardNo3_1: "0000BC614E" gives "12345678".
                var outputCard = Convert.ToInt64(sourceCardNo.Substring(4), 16).ToString("D8");
                return outputCard.Length != 8 ? string.Empty : outputCard;
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 14
    /// </summary>
    class CardNo4_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            // Splits at fixed offsets: characters 4-5 are a one-byte region and characters 6
            // onward the number, while 0-3 are never read. "0000AB1234" gives region 0xAB = 171
            // and number 0x1234 = 4660, padded to "04660", so "171,04660". A number above 99999
            // gives empty.
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                var region = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString();
                var number = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                return number.Length != 5 ? string.Empty : $"{region},{number}";
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 14
    /// </summary>
    class CardNo4_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                var region = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString();
                var number = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                // Same split as CardNo4_1 without the comma: "0000AB1234" gives "17104660".
                return number.Length != 5 ? string.Empty : $"{region}{number}";
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 14
    /// </summary>
    class CardNo4_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                // Pads the region to three digits; two hex digits never exceed 255, so it is
                // always three long. "0000AB1234" gives "171,04660", and a region of 0x0A prints
                // "010".
                var region = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString("D3");
                var number = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                return region.Length != 3 || number.Length != 5 ? string.Empty : $"{region},{number}";
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 14
    /// </summary>
    class CardNo4_4 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                var region = Convert.ToInt64(sourceCardNo.Substring(4, 2), 16).ToString("D3");
                var number = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                // Padded form without a comma: "00000A1234" gives "010" and "04660", so
                // "01004660".
                return region.Length != 3 || number.Length != 5 ? string.Empty : $"{region}{number}";
            }

            return string.Empty;
        }
    }


    /// <summary>
    /// 15
    /// </summary>
    class CardNo5_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            // Wider region than CardNo4_1: characters 2-5, two bytes from 0 to 65535, form the
            // region and characters 6 onward the number. "00ABCD1234" gives 43981 and "04660", so
            // "43981,04660".
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                var region = Convert.ToInt64(sourceCardNo.Substring(2, 4), 16).ToString();
                var number = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                return number.Length != 5 ? string.Empty : $"{region},{number}";
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 15
    /// </summary>
    class CardNo5_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                var region = Convert.ToInt64(sourceCardNo.Substring(2, 4), 16).ToString();
                var number = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                // Without the comma: "00ABCD1234" gives "4398104660".
                return number.Length != 5 ? string.Empty : $"{region}{number}";
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 15
    /// </summary>
    class CardNo5_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                // Pads the region to five digits, which four hex digits always fill: "000A0B1234"
                // gives region 0x0A0B = 2571, so "02571,04660".
                var region = Convert.ToInt64(sourceCardNo.Substring(2, 4), 16).ToString("D5");
                var number = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                return region.Length != 5 || number.Length != 5 ? string.Empty : $"{region},{number}";
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 15
    /// </summary>
    class CardNo5_4 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                // Concatenated padded form: "000A0B1234" gives "0257104660".
                var region = Convert.ToInt64(sourceCardNo.Substring(2, 4), 16).ToString("D5");
                var number = Convert.ToInt64(sourceCardNo.Substring(6), 16).ToString("D5");
                return region.Length != 5 || number.Length != 5 ? string.Empty : $"{region}{number}";
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 16
    /// </summary>
    class CardNo6_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            // Treats the first eight characters as four bytes, reverses their order and prints
            // decimal: "4E61BC00" becomes "00BC614E", which is "12345678". Characters past the
            // eighth are ignored.
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 8)
            {
                var temp = sourceCardNo.Substring(0, 8);
                var sb = new StringBuilder();
                sb.Append(temp.Substring(6, 2));
                sb.Append(temp.Substring(4, 2));
                sb.Append(temp.Substring(2, 2));
                sb.Append(temp.Substring(0, 2));
                return Convert.ToInt64(sb.ToString(), 16).ToString();
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 16
    /// </summary>
    class CardNo6_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 8)
            {
                var temp = sourceCardNo.Substring(0, 8);
                var sb = new StringBuilder();
                sb.Append(temp.Substring(6, 2));
                sb.Append(temp.Substring(4, 2));
                sb.Append(temp.Substring(2, 2));
                sb.Append(temp.Substring(0, 2));
                // Ten-digit form: "4E61BC00" gives "0012345678"; eight hex digits top out at
                // 4294967295, which still fits in ten digits.
                var str = Convert.ToInt64(sb.ToString(), 16).ToString("D10");
                return str.Length != 10 ? string.Empty : str;
            }

            return string.Empty;
        }
    }

    /// <summary>
    /// 16
    /// </summary>
    class CardNo6_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 10)
            {
                // Reverses five two-character groups of the first ten characters and returns text
                // rather than a number: "0102030405" gives "0504030201". Nothing here checks that
                // the characters are hex.
                var temp = sourceCardNo.Substring(0, 10);
                var sb = new StringBuilder();
                sb.Append(temp.Substring(8, 2));
                sb.Append(temp.Substring(6, 2));
                sb.Append(temp.Substring(4, 2));
                sb.Append(temp.Substring(2, 2));
                sb.Append(temp.Substring(0, 2));
                return sb.ToString();
            }

            return string.Empty;
        }
    }
    #endregion            

    class CardNo10_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // Decodes the input two hex digits at a time into characters, then hands that text
                // to CardNo2_2. "3031424336313445" decodes to "01BC614E", which gives
                // "0012345678". An odd-length input makes the last two-character Substring throw.
                var remaining = sourceCardNo;
                var sb = new StringBuilder();
                while (remaining.Length > 0)
                {
                    var pair = remaining.Substring(0, 2);
                    remaining = remaining.Substring(2);
                    sb.Append((char)Convert.ToInt32(pair, 16));
                }
                return new CardNo2_2().ConvertTo(sb.ToString());
            }

            return string.Empty;
        }
    }

    public class CardNo10_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // Decodes hex pairs like CardNo10_1, drops the first four decoded characters and
                // reads the rest as hex. "30313031424336313445" decodes to "0101BC614E", leaving
                // "BC614E" = 12345678, reported as "345678". Fewer than four decoded characters
                // make Remove throw.
                var remaining = sourceCardNo;
                var sb = new StringBuilder();
                while (remaining.Length > 0)
                {
                    var pair = remaining.Substring(0, 2);
                    remaining = remaining.Substring(2);
                    sb.Append((char)Convert.ToInt32(pair, 16));
                }
                sb.Remove(0, 4);
                var outputCard = Convert.ToInt64(sb.ToString(), 16).ToString("D6");
                // D6 pads short values to six digits and longer ones are cut from the left, so a
                // result that gets this far is always six characters.
                return outputCard.Length <= 6 ? outputCard : outputCard.Substring(outputCard.Length - 6);
            }

            return string.Empty;
        }
    }

    class CardNo11_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // Reads each character as one hex digit and writes its value in decimal,
                // left-padded to four digits: "1A" gives "0001" then "0010", so "00010010". Every
                // input character yields four output characters; a non-hex character throws.
                var outputCard = "";
                foreach (var ch in sourceCardNo)
                {
                    var digits = Convert.ToString(Convert.ToInt32(ch.ToString(), 16));
                    while (digits.Length < 4)
                    {
                        digits = "0" + digits;
                    }
                    outputCard += digits;
                }
                return outputCard;
            }

            return string.Empty;
        }
    }

    class CardNo12_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // Upper-cases with the current culture's rules; null and empty input both give an
                // empty string.
                return sourceCardNo.ToUpper();
            }

            return string.Empty;
        }
    }

    class CardNo12_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // Lower-case counterpart of CardNo12_1, also culture-sensitive.
                return sourceCardNo.ToLower();
            }

            return string.Empty;
        }
    }

    class CardNo13_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo))
            {
                // Parses the input as decimal, writes it as upper-case hex with "00" in front, and
                // runs CardNo4_2 on that. "11211316" is 0xAB1234, so the text is "00AB1234", and
                // CardNo4_2 reads region "12" = 18 and number "34" = 52, giving "1800052". Hex of
                // four digits or fewer leaves the text too short, and the result is empty.
                var hex = "00" + long.Parse(sourceCardNo).ToString("X");
                return new CardNo4_2().ConvertTo(hex);
            }

            return string.Empty;
        }
    }

    class CardNo14_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                // Parses the input as decimal, writes it as ten lower-case hex digits, and splits
                // it like CardNo4_1: "11211316" gives "0000ab1234", so "171,04660". Only inputs
                // longer than six characters are taken.
                var hex = long.Parse(sourceCardNo).ToString("x10");
                var region = Convert.ToInt64(hex.Substring(4, 2), 16).ToString();
                var number = Convert.ToInt64(hex.Substring(6), 16).ToString("D5");
                return number.Length != 5 ? string.Empty : $"{region},{number}";
            }

            return string.Empty;
        }
    }

    class CardNo14_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length < 6)
            {
                // Same split without a comma, but only inputs of one to five characters pass the
                // length test. "74565" is 0x12345, giving "0000012345": region "01" = 1 and number
                // 0x2345 = 9029, so "109029".
                var hex = long.Parse(sourceCardNo).ToString("X10");
                var region = Convert.ToInt64(hex.Substring(4, 2), 16).ToString();
                var number = Convert.ToInt64(hex.Substring(6), 16).ToString("D5");
                return number.Length != 5 ? string.Empty : $"{region}{number}";
            }

            return string.Empty;
        }
    }

    class CardNo14_3 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 3)
            {
                // Turns the region,number form back into one number. After commas are removed, the
                // first three digits are the region and the rest the number. "171,04660" gives hex
                // "AB" and "1234", joined as 0xAB1234 and printed "0011211316". The length test
                // also counts the comma.
                var digits = sourceCardNo.Replace(",", "");
                var regionHex = Convert.ToInt64(digits.Substring(0, 3)).ToString("X");
                var numberHex = Convert.ToInt64(digits.Substring(3)).ToString("X4");
                var outputCard = Convert.ToInt64(regionHex + numberHex, 16).ToString("D10");
                return outputCard.Length != 10 ? string.Empty : outputCard;
            }

            return string.Empty;
        }
    }

    class CardNo14_4 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 6)
            {
                // Like CardNo14_2 but for inputs longer than six characters, with region and
                // number zero-padded on the left to eight digits. "1000000" is 0xF4240: region
                // 0x0F = 15 and number 0x4240 = 16960 give "1516960", padded to "01516960".
                var hex = long.Parse(sourceCardNo).ToString("X10");
                var region = Convert.ToInt64(hex.Substring(4, 2), 16).ToString();
                var number = Convert.ToInt64(hex.Substring(6), 16).ToString("D5");
                var outputCard = region + number;
                while (outputCard.Length < 8)
                {
                    outputCard = "0" + outputCard;
                }
                return outputCard.Length != 8 ? string.Empty : outputCard;
            }

            return string.Empty;
        }
    }

    class CardNo15_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 17)
            {
                // Skips nine characters and reverses the byte order of the next eight as text:
                // nine leading characters followed by "4E61BC00" give "00BC614E". At least 17
                // characters are needed, and anything after the seventeenth is ignored.
                var temp = sourceCardNo.Substring(9);
                var sb = new StringBuilder(8);
                sb.Append(temp.Substring(6, 2));
                sb.Append(temp.Substring(4, 2));
                sb.Append(temp.Substring(2, 2));
                sb.Append(temp.Substring(0, 2));
                return sb.ToString();
            }

            return string.Empty;
        }
    }

    class CardNo15_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 9)
            {
                // Returns everything after the first nine characters unchanged; at least ten
                // characters are needed.
                return sourceCardNo.Substring(9);
            }

            return string.Empty;
        }
    }

    class CardNo16_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 6)
            {
                // Three-byte version of CardNo6_1: the first six characters are byte-reversed and
                // read as hex, so "4E61BC" becomes "BC614E", which is "12345678".
                var temp = sourceCardNo.Substring(0, 6);
                var sb = new StringBuilder(6);
                sb.Append(temp.Substring(4, 2));
                sb.Append(temp.Substring(2, 2));
                sb.Append(temp.Substring(0, 2));
                return Convert.ToInt64(sb.ToString(), 16).ToString();
            }

            return string.Empty;
        }
    }

    class CardNo16_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 6)
            {
                var temp = sourceCardNo.Substring(0, 6);
                var sb = new StringBuilder(6);
                sb.Append(temp.Substring(4, 2));
                sb.Append(temp.Substring(2, 2));
                sb.Append(temp.Substring(0, 2));
                // Ten-digit padding; six hex digits reach at most 16777215, so the result is
                // always ten long, and "4E61BC" gives "0012345678".
                return Convert.ToInt64(sb.ToString(), 16).ToString("D10");
            }

            return string.Empty;
        }
    }

    class CardNo16_6 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 6)
            {
                var temp = sourceCardNo.Substring(0, 6);
                var sb = new StringBuilder(6);
                sb.Append(temp.Substring(4, 2));
                sb.Append(temp.Substring(2, 2));
                sb.Append(temp.Substring(0, 2));
                // Eight-digit padding, which the six-hex-digit maximum of 16777215 always fits:
                // "0A0000" is reversed to "00000A" and gives "00000010".
                return Convert.ToInt64(sb.ToString(), 16).ToString("D8");
            }

            return string.Empty;
        }
    }

    class CardNo17_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 4)
            {
                // Reads only the last four characters as hex: "00AB1234" gives 0x1234, which is
                // "4660". More than four characters are needed.
                return Convert.ToInt64(sourceCardNo.Substring(sourceCardNo.Length - 4), 16).ToString();
            }

            return string.Empty;
        }
    }

    class CardNo17_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 4)
            {
                var temp = sourceCardNo.Substring(sourceCardNo.Length - 4);
                // Pads to five digits, which four hex digits (at most 65535) always fill:
                // "00AB1234" gives "04660".
                var outputCard = Convert.ToInt64(temp, 16).ToString("D5");
                return outputCard.Length != 5 ? string.Empty : outputCard;
            }

            return string.Empty;
        }
    }

    class CardNo18_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 5)
            {
                // Keeps the last five characters as they are; at least six characters are needed.
                return sourceCardNo.Substring(sourceCardNo.Length - 5);
            }

            return string.Empty;
        }
    }

    class CardNo18_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length >= 10)
            {
                // Works on the last ten characters. Characters 4-5 give the region, and characters
                // 0-3 give the number as two bytes in reversed order. "3412AB0000" gives region
                // 0xAB = 171 and number "1234" = 4660, so "17104660"; characters 6-9 are not read.
                var temp = sourceCardNo.Substring(sourceCardNo.Length - 10);
                var region = Convert.ToInt64(temp.Substring(4, 2), 16).ToString();
                var number = Convert.ToInt64(temp.Substring(2, 2) + temp.Substring(0, 2), 16).ToString("D5");
                return number.Length != 5 ? string.Empty : region + number;
            }

            return string.Empty;
        }
    }
}
