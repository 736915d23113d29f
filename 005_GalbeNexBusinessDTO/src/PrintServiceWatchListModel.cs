/*
 * Names the watch list of one print service as id and name entries, where ListContentType says
 * whether each id is a user or a department.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    public class PrintServiceWatchListModel
    {
        /// <summary>
        /// PrintService编号
        /// </summary>
        [Required]
        public int PrintServiceId { get; set; }
        /// <summary>
        /// 列表内容类型（1-用户ID，2-部门ID）
        /// </summary>
        [Required]
        public int ListContentType { get; set; }
        /// <summary>
        /// Id列表
        /// </summary>
        public List<IdNameModel> List { get; set; }
    }
}
