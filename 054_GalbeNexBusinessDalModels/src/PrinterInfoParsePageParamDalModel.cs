namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// PrintServiceIP filters on what PrinterInfoDalModel calls ServiceIP, and PrintName on its
    /// Name. The int filters are nullable, so each can be left out.
    /// </summary>
    public class PrinterInfoParsePageParamDalModel:PageDataParamDalModel
    {
        /// <summary>
        /// 打印服务IP
        /// </summary>
        public string PrintServiceIP { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrintName { get; set; }
        /// <summary>
        /// 卡机地址
        /// </summary>
        public string CardAddress { get; set; }
        /// <summary>
        /// 打印机地址
        /// </summary>
        public string PrinterAddress { get; set; }
        /// <summary>
        /// 打印机品牌
        /// </summary>
        public int? PrinterBrand { get; set; }
        /// <summary>
        /// 是否彩色打印机
        /// </summary>
        public int? IsColor { get; set; }
        /// <summary>
        /// 是否支持双面
        /// </summary>
        public int? IsDuplex { get; set; }
    }
}
