namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机状态分页参数模型
    /// </summary>
    public class PrinterStatusPageParamModel : PageDataParamModel
    {
        /// <summary>
        /// 打印服务器名称
        /// </summary>
        public string PrintServiceName { get; set; }
        /// <summary>
        /// 打印服务IP地址
        /// </summary>
        public string PrintServiceAddress { get; set; }
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 打印机IP地址/共享名
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 彩色机(1-是;2-否)
        /// </summary>
        public int? IsColor { get; set; }
        /// <summary>
        /// 双面机(1-是;2-否)
        /// </summary>
        public int? IsDuplex { get; set; }
        /// <summary>
        /// 打印机类型
        /// </summary>
        public int? PrinterType { get; set; }
        /// <summary>
        /// 打印机品牌
        /// </summary>
        public int? PrinterBrand { get; set; }
        /// <summary>
        /// SDK打印机序列号
        /// </summary>
        public string CardMachineSerialNo { get; set; }
    }
}
