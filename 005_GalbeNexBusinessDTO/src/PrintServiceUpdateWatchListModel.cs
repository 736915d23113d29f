using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Filter settings for one print service. IsEnabledFilter uses 1 for on and 2 for off, so a
    /// default 0 matches neither. List holds user or department ids, as ListContentType says.
    /// </summary>
    public class PrintServiceUpdateWatchListModel
    {
        /// <summary>
        /// PrintService编号
        /// </summary>
        [Required]
        public int Id{ get; set; }
        /// <summary>
        /// 是否开启过滤（1-开启，2-关闭）
        /// </summary>
        public int IsEnabledFilter { get; set; } 
        /// <summary>
        /// 筛选类型(1-黑名单，2-白名单)
        /// </summary>
        public int ListType { get; set; } 
        /// <summary>
        /// 筛选内容类型（1-用户，2-部门）
        /// </summary>
        public int ListContentType { get; set; } 
        /// <summary>
        /// 可打印用户或者部门的集合
        /// </summary>
        public List<int> List { get; set; } 
        /// <summary>
        /// 操作人编号
        /// </summary>
        public int OperationId { get; set; }
    }
}
