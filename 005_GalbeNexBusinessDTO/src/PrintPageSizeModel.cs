namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Page size and job figures for pricing. PrinterInfoId is nullable, so no printer needs to be
    /// named. Width and height are whole millimetres held in int.
    /// </summary>
    public class PrintPageSizeModel
    {
        /// <summary>
        /// 打印机编号
        /// </summary>
        public int? PrinterInfoId { get; set; }
        /// <summary>
        /// 颜色类型(1-黑白,2-彩色)
        /// </summary>
        public int ColorType { get; set; }
        /// <summary>
        /// 纸张大小
        /// </summary>
        public string PageSize { get; set; }
        /// <summary>
        /// 纸张宽度（mm）
        /// </summary>
        public int PageWidth { get; set; }
        /// <summary>
        /// 纸张高度（mm）
        /// </summary>
        public int PageHeight { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        public int Copies { get; set; }
    }
}
