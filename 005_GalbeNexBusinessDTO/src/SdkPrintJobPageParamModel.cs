/*
 * Paging query for SDK print jobs, narrowed to one printer and one user on top of the base paging
 * fields.
 */
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    public class SdkPrintJobPageParamModel : PageDataParamModel
    {
        /// <summary>
        /// 打印机编号
        /// </summary>
        [Required]
        public int PrinterInfoId { get; set; }
        /// <summary>
        /// 用户Id
        /// </summary>
        [Required]
        public int UserId { get; set; }
    }
}
