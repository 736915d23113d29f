namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Counter snapshot from one printer reading. Every counter is an int, so values above
    /// 2,147,483,647 cannot be held. readingTime is a string, not a DateTime, and nothing here
    /// parses it. No relation between the counters is enforced, so total need not equal pTotal plus
    /// cTotal plus sTotal.
    /// </summary>
    public class PrinterMeterReadingDataModel
    {
        /// <summary>
        /// 打印机Id
        /// </summary>
        public int printerId { get; set; }

        /// <summary>
        /// 打印机ip
        /// </summary>
        public string printerIp { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        public int total { get; set; }

        /// <summary>
        /// 打印-总数
        /// </summary>
        public int pTotal { get; set; }

        /// <summary>
        /// 打印-全彩
        /// </summary>
        public int pAllColor { get; set; }

        /// <summary>
        /// 打印-黑白
        /// </summary>
        public int pBlackAndWhite { get; set; }

        /// <summary>
        /// 打印-双面打印
        /// </summary>
        public int pDoubleColor { get; set; }

        /// <summary>
        /// 打印-单面打印
        /// </summary>
        public int pSingleColor { get; set; }

        /// <summary>
        /// 复印-总数
        /// </summary>
        public int cTotal { get; set; }

        /// <summary>
        /// 复印-全彩
        /// </summary>
        public int cAllColor { get; set; }

        /// <summary>
        /// 复印-黑白
        /// </summary>
        public int cBlackAndWhite { get; set; }

        /// <summary>
        /// 复印-双面打印
        /// </summary>
        public int cDoubleColor { get; set; }

        /// <summary>
        /// 复印-单面打印
        /// </summary>
        public int cSingleColor { get; set; }

        /// <summary>
        /// 扫描-总数
        /// </summary>
        public int sTotal { get; set; }

        /// <summary>
        /// 彩色C值
        /// </summary>
        public int colorC { get; set; }

        /// <summary>
        /// 彩色M值
        /// </summary>
        public int colorM { get; set; }

        /// <summary>
        /// 彩色Y值
        /// </summary>
        public int colorY { get; set; }

        /// <summary>
        /// 彩色K值
        /// </summary>
        public int colorK { get; set; }

        /// <summary>
        /// 抄表时间
        /// </summary>
        public string readingTime { get; set; }
    }
}
