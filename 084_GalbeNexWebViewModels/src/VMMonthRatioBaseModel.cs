namespace GalbeNex.Web.ViewModels
{
    public class VMMonthRatioBaseModel
    {
        public int Id { get; set; }

        /// <summary>
        /// 报表时间
        /// </summary>
        public string ReportData
        {
            // Get-only and built from ReportYear and ReportMonth without padding, so month 3 gives
            // "-3" and not "-03".
            get
            {
                return string.Format("{0}-{1}", ReportYear, ReportMonth);
            }
        }
        /// <summary>
        /// 报表年
        /// </summary>
        public int ReportYear { get; set; }
        /// <summary>
        /// 报表月
        /// </summary>
        public int ReportMonth { get; set; }

        /// <summary>
        /// 用量总次数  所有打印次数总和
        /// </summary>
        public int PrintCount { get; set; }

        /// <summary>
        /// 纸张使用比  纸张次数/使用总次数
        /// </summary>
        public float UseRatio { get; set; }
    }
}
