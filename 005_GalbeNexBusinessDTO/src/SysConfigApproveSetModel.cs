using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 审批人配置数据模型 2016/6/7
    /// </summary>
    public class SysConfigApproveSetModel
    {
        /// <summary>
        /// 账号获取方式(0-AD验证，1-用户邮箱)
        /// </summary>
        public int AccountApprove { get; set; } 
        /// <summary>
        /// 审批方式(0-管理员审批，1-邮件审批)
        /// </summary>
        public int ApproveWay { get; set; }
        /// <summary>
        /// 出纸模式(0-普通出纸，1-安全出纸)
        /// </summary>
        public int PrintoutModel { get; set; }
        /// <summary>
        /// 自动新增用户(0-不能,1-能)
        /// </summary>
        public int AutoAddUser { get; set; }
        /// <summary>
        /// 域Ip信息集合
        /// </summary>
        public List<DomainInfoAddModel> DomainInfolist { get; set; }
        /// <summary>
        /// 操作人编号
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
