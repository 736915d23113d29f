namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机价格显示
    /// </summary>
    public class PrinterPriceModel
    {
        /// <summary>
        /// 打印机编号
        /// </summary>
        public int PrinterId { get; set; }
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }
        /// <summary>
        /// 打印机Ip地址
        /// </summary>
        public string PrinterAddress { get; set; }
        /// <summary>
        /// 打印服务器编号
        /// </summary>
        public int PrintServiceId { get; set; }
        /// <summary>
        /// 打印服务器名称
        /// </summary>
        public string PrintServiceName { get; set; }
        /// <summary>
        /// 打印服务器IP
        /// </summary>
        public string PrintServiceAddress { get; set; }
        /// <summary>
        /// 收费方案编号
        /// </summary>
        public int PriceInfoId { get; set; }
        /// <summary>
        /// 收费方案名称
        /// </summary>
        public string PriceInfoName { get; set; }
        /// <summary>
        /// 单黑白页打印金额
        /// </summary>
        public long? PrintBlack { get; set; }
        /// <summary>
        /// 单彩色页打印金额
        /// </summary>
        public long? PrintColor { get; set; }
        /// <summary>
        /// 单黑白页复印金额
        /// </summary>
        public long? CopyBlack { get; set; }
        /// <summary>
        /// 单彩色页复印金额
        /// </summary>
        public long? CopyColor { get; set; }
        /// <summary>
        /// 扫描黑页金额
        /// </summary>
        public long? Scan { get; set; }
    }
}
