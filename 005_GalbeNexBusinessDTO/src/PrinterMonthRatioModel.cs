namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机按月统计数据模型
    /// </summary>
    public class PrinterMonthRatioModel: MonthRatioBaseModel
    {
        /// <summary>
        /// 打印机Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 打印机Id
        /// </summary>
        public int PrinterInfo_Id { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        /// 打印机IP
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 打印机品牌（0.全部，1.利盟 2.惠普 3.理光 4.利加 5.夏普）
        /// </summary>
        public int Brand { get; set; }
    }
}
