using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// SDK打印Model 2016/3/7
    /// </summary>
    public class SdkPrintModel
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        [Required]
        public int UserId { get; set; } 
        /// <summary>
        /// 打印机Id
        /// </summary>
        [Required]
        public int PrinterInfoId { get; set; } 
        /// <summary>
        /// SdkPrintJob主键Id集合
        /// </summary>
        public List<int> DocIdList { get; set; }  
    }
}
