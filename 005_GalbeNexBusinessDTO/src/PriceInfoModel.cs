using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Per-page prices are nullable longs, so an unset price stays distinct from a price of 0.
    /// IsDefault is an int flag, and nothing here limits how many schemes carry it.
    /// </summary>
    public class PriceInfoModel
    {
        /// <summary>
        /// 自增Id
        /// </summary>
        public int Id { get; set; }
         /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 单黑白页金额
        /// </summary>
        public long? PrintBlack { get; set; }
        /// <summary>
        /// 单彩色页金额
        /// </summary>
        public long? PrintColor { get; set; }
        /// <summary>
        /// 单复白页金额
        /// </summary>
        public long? CopyBlack { get; set; }
        /// <summary>
        /// 单页彩色
        /// </summary>
        public long? CopyColor { get; set; }
        /// <summary>
        /// 单页扫描
        /// </summary>
        public long? Scan { get; set; }
        /// <summary>
        /// 是否默认
        /// </summary>
        public int IsDefault { get; set; }

        /// <summary>
        /// 操作人id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
