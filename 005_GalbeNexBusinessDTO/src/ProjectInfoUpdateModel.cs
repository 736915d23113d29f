using System;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 项目更新数据模型
    /// </summary>
    public class ProjectInfoUpdateModel
    {
        /// <summary>
        /// 项目Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 项目状态(1-使用中，2-无限额，3-限额)
        /// </summary>
        [Required]
        public int ProjectStatus { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? BeginTime { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 操作人编号
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
