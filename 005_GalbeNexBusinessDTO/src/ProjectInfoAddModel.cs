using System;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 项目新增数据模型 2016/5/20
    /// </summary>
    public class ProjectInfoAddModel
    {
        /// <summary>
        /// 项目Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        [Required]
        public string Name { get; set; }
        /// <summary>
        /// 项目状态(1-使用中，2-无限额，3-限额)
        /// </summary>
        [Required]
        public int ProjectStatus { get; set; }
        /// <summary>
        /// 项目内容类型(1-员工，2-部门)
        /// </summary>
        [Required]
        public int ProjectContentType { get; set; } 
        /// <summary>
        /// 开始日期
        /// </summary>
        [Required]
        public DateTime BeginTime { get; set; }
        /// <summary>
        ///  结束日期
        /// </summary>
        [Required]
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 创建人编号
        /// </summary>
        [Required]
        public int CreateUserId { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        [Required]
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 操作人编号
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
