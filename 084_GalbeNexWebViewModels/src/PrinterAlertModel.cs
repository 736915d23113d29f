namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// One alert read from a printer. The prt-prefixed names follow the Printer MIB alert table,
    /// and renaming them changes the JSON keys that clients read.
    /// </summary>
    public class VMPrinterAlertModel
    {
        /// <summary>
        /// 打印机ID
        /// </summary>
        public int PrinterId { get; set; }
        /// <summary>
        /// 告警编号
        /// </summary>
        public int prtAlertCode { get; set; }
        /// <summary>
        /// 告警描述
        /// </summary>
        public string prtAlertDescription { get; set; }
        /// <summary>
        /// 告警所属设备
        /// </summary>
        public int prtAlertGroup { get; set; }
        /// <summary>
        /// 告警所属设备索引
        /// </summary>
        public int prtAlertGroupIndex { get; set; }
        /// <summary>
        /// 告警索引
        /// </summary>
        public int prtAlertIndex { get; set; }
        /// <summary>
        /// 告警所属位置
        /// </summary>
        public int prtAlertLocation { get; set; }
        /// <summary>
        /// 告警等级
        /// </summary>
        public int prtAlertSeverityLevel { get; set; }
        /// <summary>
        /// 告警发生时间
        /// </summary>
        public string prtAlertTime { get; set; }
        /// <summary>
        /// 告警机型
        /// </summary>
        public int prtAlertTraningLevel { get; set; }
    }
    /// <summary>
    /// Paged alert query for one printer. PrinterBrand is an int code.
    /// </summary>
    public class VMPrinterAlertPageParam : PageParameter
    {
        public int PrinterId { get; set; }
        public int PrinterBrand { get; set; }
    }
}
