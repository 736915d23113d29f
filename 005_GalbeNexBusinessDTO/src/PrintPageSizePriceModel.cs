using System.ComponentModel.DataAnnotations;
namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 选择纸张大小获取打印价格都法人
    /// </summary>
    public class PrintPageSizePriceModel
    {
        /// <summary>
        /// 打印机Id
        /// </summary>
        public int? PrinterInfoId { get; set; }
        /// <summary>
        /// 页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        public int Copies { get; set; }
        /// <summary>
        /// 颜色类型(1-黑白,2-彩色)
        /// </summary>
        public int ColorType { get; set; }
        /// <summary>
        /// 用户打印张数
        /// </summary>
        public int UserAmount { get; set; }
        /// <summary>
        /// 纸张类型
        /// </summary>
        public string PageSize { get; set; }
        /// <summary>
        /// 打印方向（0-纵向，1-横向）
        /// </summary>
        public int PrintDirection { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        [Required]
        public int UserId { get; set; }
    }
}
