using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机是实施方案数据模型
    /// </summary>
    public class PrinterPriceUpdateModel
    {
        /// <summary>
        /// 收费方案Id
        /// </summary>
        [Required]
        public int PriceInfoId { get; set; }

        /// <summary>
        /// 打印机Id集合
        /// </summary>
        [Required]
        public List<int> PrinterList { get; set; }

        /// <summary>
        /// 操作员Id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
