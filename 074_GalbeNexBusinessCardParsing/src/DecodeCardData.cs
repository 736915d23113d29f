using System;

namespace GalbeNex.Business.CardParsing
{
    /// <summary>
    /// Decodes a Wiegand frame (given as hex text) into facility code and card number, after the
    /// settings in DecodeCardParms. The bit work goes through CCRDataConverter.
    /// </summary>
    public class DecodeCardData
    {
        /// <summary>
        /// 解码参数
        /// </summary>
        public class DecodeCardParms
        {
            /// <summary>卡号以16进制输出</summary>
            public bool IdHex { get; set; }
            /// <summary>卡位数</summary>
            public int CardSize { get; set; }
            /// <summary>前导校验位数</summary>
            public int LeadParity { get; set; }
            /// <summary>末尾校验位数</summary>
            public int TrailParity { get; set; }
            /// <summary>卡号位数（其余为场地码）</summary>
            public int IDBits { get; set; }
            /// <summary>场地码位数（字符）</summary>
            public int FACDigits { get; set; }
            /// <summary>卡号位数（字符）</summary>
            public int IDDigits { get; set; }
            /// <summary>场地码和卡号定长输出（左补0）</summary>
            public bool FixedFAC_ID { get; set; }
            /// <summary>场地码以16进制输出</summary>
            public bool FACHex { get; set; }
        }

        private DecodeCardParms parms;

        /// <summary>
        /// Sets and returns the default settings (26-bit H10301, decimal, not fixed). The returned
        /// object is the one DecodeData reads, so callers change it in place.
        /// </summary>
        public DecodeCardParms setUserDefault()
        {
            parms = new DecodeCardParms
            {
                IdHex = false,
                CardSize = 26,
                LeadParity = 1,
                TrailParity = 1,
                IDBits = 16,
                FACDigits = 3,
                IDDigits = 5,
                FixedFAC_ID = false,
                FACHex = false
            };
            return parms;
        }

        /// <summary>
        /// Takes the low <paramref name="bits"/> bits of the hex data, drops the parity bits and
        /// returns the facility code followed by the card number. The format name (e.g. "EF04")
        /// only names the reader format the settings stand for; the settings themselves decide the
        /// decode. Input that is empty or not hex gives an empty string.
        /// </summary>
        public string DecodeData(string hexData, int bits, string format)
        {
            if (parms == null)
            {
                setUserDefault();
            }
            if (string.IsNullOrEmpty(hexData) || bits <= parms.LeadParity + parms.TrailParity + parms.IDBits)
            {
                return string.Empty;
            }

            string bin;
            try
            {
                bin = new CCRDataConverter().HexToBin(hexData);
            }
            catch (FormatException)
            {
                return string.Empty;
            }
            bin = bin.Length >= bits ? bin.Substring(bin.Length - bits) : bin.PadLeft(bits, '0');

            string payload = bin.Substring(parms.LeadParity, bits - parms.LeadParity - parms.TrailParity);
            string facBits = payload.Substring(0, payload.Length - parms.IDBits);
            string idBits = payload.Substring(payload.Length - parms.IDBits);

            long fac = facBits.Length == 0 ? 0 : Convert.ToInt64(facBits, 2);
            long id = Convert.ToInt64(idBits, 2);

            string facText = parms.FACHex ? fac.ToString("X") : fac.ToString();
            string idText = parms.IdHex ? id.ToString("X") : id.ToString();
            if (parms.FixedFAC_ID)
            {
                facText = facText.PadLeft(parms.FACDigits, '0');
                idText = idText.PadLeft(parms.IDDigits, '0');
            }
            return facText + idText;
        }
    }
}
