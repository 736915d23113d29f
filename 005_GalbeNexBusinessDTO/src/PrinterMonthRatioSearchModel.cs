namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机月报查询参数
    /// </summary>
    public class PrinterMonthRatioSearchModel : MonthRatioSearchModel
    {
        /// <summary>
        /// 打印机名
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// 打印机Ip
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 打印机品牌
        /// </summary>
        public int PrinterBrand { get; set; }
    }
}
