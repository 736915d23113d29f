using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Counter snapshot of one printer: last and current black-and-white and color counts, user
    /// counts, scan count and reading times.
    /// </summary>
    public class PrinterNetReadMonthDataModel
    {
        public int Id { get; set; }

        public int PrinterInfo_Id { get; set; }

        public string PrinterInfoName { get; set; }

        public string PrinterInfoAddress { get; set; }

        public int PrintBrand { get; set; }

        public int LastBlackAndWhiteCount { get; set; }

        public int BlackAndWhiteCount { get; set; }

        public int LastColorCount { get; set; }

        public int ColorCount { get; set; }

        public int BlackAndWhiteUserCount { get; set; }

        public int ColorUserCount { get; set; }

        public int ScanCount { get; set; }

        /// <summary>
        /// Nullable, so a row can have no earlier reading time, while ReadTime, a plain DateTime,
        /// cannot be null.
        /// </summary>
        public DateTime? LastReadTime { get; set; }

        public DateTime ReadTime { get; set; }
    }
}
