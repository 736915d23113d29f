namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机价格显示
    /// </summary>
    public class PrinterPricePageParamModel : PageDataParamModel
    {
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }
        /// <summary>
        /// 打印机Ip地址
        /// </summary>
        public string PrinterAddress { get; set; }
        /// <summary>
        /// 打印服务器名称
        /// </summary>
        public string PrintServiceName { get; set; }
        /// <summary>
        /// 打印服务器IP
        /// </summary>
        public string PrintServiceAddress { get; set; }
        /// <summary>
        /// 收费方案名称
        /// </summary>
        public string PriceInfoName { get; set; }
    }
}
