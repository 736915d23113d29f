namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机告警查询数据模型
    /// </summary>
    public class PrinterAlerPageParam: PageDataParamModel
    {
        /// <summary>
        /// 打印机Id
        /// </summary>
        public int PrinterId { get; set; }
    }
}
