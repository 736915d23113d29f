/*
 * Holds one meter reading for a printer. It has the printer id and IP, an overall total, and
 * print, copy and scan totals, with colour breakdowns for print and copy. It also has four colour
 * counters and the reading time, which is kept as a string. Every count is a plain int, so a count
 * that is never set reads as zero.
 */
namespace GalbeNex.Business.DalModels
{
    public class PrinterMeterReadingDataDalModel
    {
        /// <summary>
        /// 打印机Id
        /// </summary>
        public int printerId { get; set; }

        public string printerIp { get; set; }
        /// <summary>
        /// Overall counter, stored apart from the print, copy and scan totals.
        /// </summary>
        public int total { get; set; }
        /// <summary>
        /// 打印总张数
        /// </summary>
        public int pTotal { get; set; }
        public int pAllColor { get; set; }
        public int pBlackAndWhite { get; set; }
        public int pDoubleColor { get; set; }
        public int pSingleColor { get; set; }
        /// <summary>
        /// 复印总张数
        /// </summary>
        public int cTotal { get; set; }
        public int cAllColor { get; set; }
        public int cBlackAndWhite { get; set; }
        public int cDoubleColor { get; set; }
        public int cSingleColor { get; set; }
        /// <summary>
        /// 扫描总张数
        /// </summary>
        public int sTotal { get; set; }

        public int colorC { get; set; }
        public int colorM { get; set; }
        public int colorY { get; set; }
        public int colorK { get; set; }

        /// <summary>
        /// 读卡时间
        /// </summary>
        public string readingTime { get; set; }
    }
}
