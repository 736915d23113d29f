/*
 * Request to replace the IP limit ranges of one print service, carrying the service id, the
 * operator id and a list of begin and end IP pairs.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    public class PrintServiceIpLimitUpdateModel
    {
        /// <summary>
        /// 打印服务器编号
        /// </summary>
        [Required]
        public int PrintServiceId { get; set; }
        /// <summary>
        /// 操作人编号
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }

        /// <summary>
        /// ipLimit列表
        /// </summary>
        public List<PrintServiceIpLimitModel> List { get; set; }
    }
}
