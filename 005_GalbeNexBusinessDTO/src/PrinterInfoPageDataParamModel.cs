namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机的解析查询模型
    /// </summary>
    public class PrinterInfoPageDataParamModel : PageDataParamModel
    {
        /// <summary>
        /// 打印服务器IP
        /// </summary>
        public string PrintServiceIP { get; set; }

        /// <summary>
        /// 打印机名
        /// </summary>
        public string PrintName { get; set; }

        /// <summary>
        /// 读卡器地址
        /// </summary>
        public string CardAddress { get; set; }
        /// <summary>
        /// 打印机IP
        /// </summary>
        public string PrinterAddress { get; set; }
        /// <summary>
        /// 品牌：1.利盟 2.惠普 3.理光
        /// </summary>
        public int? PrinterBrand { get; set; }
        /// <summary>
        /// 色彩模式 1.黑白；2.彩色 3:黑白彩色  4：黑白彩色双面  2：彩色双面
        /// </summary>
        public int? IsColor { get; set; }
        /// <summary>
        /// 单双面 0：单面 1：双面 2：单双面
        /// </summary>
        public int? IsDuplex { get; set; }
    }
}
