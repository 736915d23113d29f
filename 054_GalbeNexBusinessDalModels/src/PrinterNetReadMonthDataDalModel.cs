/*
 * Printer counter reading with previous and current black-and-white and colour counts, user and
 * scan counts, and read times.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class PrinterNetReadMonthDataDalModel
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
        /// Nullable while ReadTime is not, so a row may lack a previous read time, and an unset
        /// ReadTime is DateTime.MinValue.
        /// </summary>
        public DateTime? LastReadTime { get; set; }
        public DateTime ReadTime { get; set; }
    }
}
