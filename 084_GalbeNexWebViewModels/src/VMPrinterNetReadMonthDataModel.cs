/*
 * Holds one printer's meter reading: current and previous black-and-white and color counts, user
 * counts, a scan count, and the current and previous read times. It also formats both times for
 * display.
 */
using System;

namespace GalbeNex.Web.ViewModels
{
    public class VMPrinterNetReadMonthDataModel
    {
        public int Id { get; set; }
        public int PrinterInfo_Id { get; set; }
        public string PrinterInfoName { get; set; }
        public string PrinterInfoAddress { get; set; }
        public int PrintBrand { get; set; }
        public int? LastBlackAndWhiteCount { get; set; }
        public int BlackAndWhiteCount { get; set; }
        public int? LastColorCount { get; set; }
        public int ColorCount { get; set; }
        public int BlackAndWhiteUserCount { get; set; }
        public int ColorUserCount { get; set; }
        public int ScanCount { get; set; }
        public DateTime? LastReadTime { get; set; }

        /// <summary>
        /// Getter with a side effect: with no LastReadTime it sets both previous counts to null and
        /// returns an empty string. Otherwise it returns the time as year-month-day hour:minute in
        /// 24-hour form.
        /// </summary>
        public string LastReadTimeStr
        {
            get
            {
                if (LastReadTime.HasValue)
                {
                   return LastReadTime.Value.ToString("yyyy-MM-dd HH:mm");
                }
                else
                {
                    LastBlackAndWhiteCount = null;
                    LastColorCount = null;
                    return string.Empty;
                }
            }
        }
        public DateTime ReadTime { get; set; }

        public string ReadTimeStr
        {
            get
            {
                // ReadTime is not nullable, so an unset value formats DateTime's default value
                // instead of returning an empty string.
                return ReadTime.ToString("yyyy-MM-dd HH:mm");
            }
        }
    }
}
