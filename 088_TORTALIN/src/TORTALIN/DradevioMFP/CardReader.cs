using System;
using System.IO;
using System.Text;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using TORTALIN;
using CSR.HttpClient;
using CSR.Common;

namespace TORTALIN.DradevioMFP
{
    #region 卡号读取类
    /// <summary>
    /// 卡号读取类
    /// </summary>
    public class CardReader
    {
        #region 读取卡号
        /// <summary>
        /// 读取卡号
        /// </summary>
        /// <param name="cardStream"></param>
        /// <returns></returns>
        public static string ReadCard(Stream cardStream)
        {
            // Reading Length requires a seekable stream. The whole length is read from the current
            // position.
            return ReadCard(cardStream, cardStream.Length, "X2");
        }

        /// <summary>
        /// 读取卡号
        /// </summary>
        /// <param name="cardStream"></param>
        /// <param name="count"></param>
        /// <param name="hexaFormat"></param>
        /// <returns></returns>
        private static string ReadCard(Stream cardStream, long count, string hexaFormat)
        {
            StringBuilder sb = new StringBuilder();

            // ReadByte returns -1 past the end, which formats as "FFFFFFFF". The trailing F trim
            // in ConvertCard then removes it.
            for (int i = 0; i < count; i++)
            {
                // Each byte becomes two uppercase hex digits. For example, bytes 0x1A and 0x05
                // give "1A05".
                sb.Append(cardStream.ReadByte().ToString(hexaFormat));
            }
            string card = sb.ToString();
            LogHelper.WriteInfo("原始读到卡号:" + card);

            return ConvertCard(card);
        }

        /// <summary>
        /// 转换卡号
        /// </summary>
        /// <param name="card"></param>
        /// <returns></returns>
        private static string ConvertCard(string card)
        {
            if (string.IsNullOrEmpty(card))
            {
                return string.Empty;
            }
            else
            {
                // Trailing "FF" byte pairs are removed whole, so a final data digit 'F' is kept.
                // For example, "12FF" gives "12" and "1A1F" stays "1A1F".
                string result = card.ToUpper();
                while (result.Length >= 2 && result.EndsWith("FF", StringComparison.Ordinal))
                {
                    result = result.Substring(0, result.Length - 2);
                }
                return result;
            }
        }
        #endregion
    }
    #endregion

}
