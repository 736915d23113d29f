using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 项目明细内容数据模型 2016/5/22
    /// </summary>
    public class ProjectUsedModel
    {
        /// <summary>
        /// 项目Id
        /// </summary>
        [Required]
        public int ProjectInfosId{ get; set; }
        /// <summary>
        /// 项目内容类型(1-员工，2-部门)
        /// </summary>
        [Required]
        public int ProjectContentType { get; set; }
        /// <summary>
        /// Id列表
        /// </summary>
        public List<IdNameModel> list { get; set; }
        /// <summary>
        /// Id列表
        /// </summary>
        public List<int> ContentId { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
