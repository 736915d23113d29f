namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// PrinterBrand is a plain int here, so an unset brand reads zero rather than null.
    /// </summary>
    public class PrinterMonthRatioSearchDalModel:MonthRatioSearchDalModel
    {
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }
        /// <summary>
        /// 打印机地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 打印机品牌
        /// </summary>
        public int PrinterBrand { get; set; }
    }
}
