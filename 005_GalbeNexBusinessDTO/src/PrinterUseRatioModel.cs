namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机使用率数据模型
    /// </summary>
    public class PrinterUseRatioModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 报表年份
        /// </summary>
        public int ReportYear { get; set; }
        /// <summary>
        /// 报表月份
        /// </summary>
        public int ReportMonth { get; set; }
        /// <summary>
        /// 打印机编号
        /// </summary>
        public int PrinterInfoId { get; set; }
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterInfoName { get; set; }
        /// <summary>
        /// 打印机IP地址
        /// </summary>
        public string PrinterInfoAddress { get; set; }
        /// <summary>
        /// 打印机品牌
        /// </summary>
        public int PrinterBrand { get; set; }
        /// <summary>
        /// 打印服务编号
        /// </summary>
        public int PrintServiceId { get; set; }
        /// <summary>
        /// 打印服务名称
        /// </summary>
        public string PrintServiceName { get; set; }
        /// <summary>
        /// 打印服务IP地址
        /// </summary>
        public string PrintServiceAddress { get; set; }
        /// <summary>
        /// 打印速度
        /// </summary>
        public int PrintSpeed { get; set; }
        /// <summary>
        /// 打印张数
        /// </summary>
        public int PrintCount { get; set; }
        /// <summary>
        /// 使用率
        /// </summary>
        public float UseRatio { get; set; }
    }
}
