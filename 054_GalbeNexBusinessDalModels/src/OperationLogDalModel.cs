using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Each row keeps the operator's account, name, role and department as text beside their ids,
    /// so it does not depend on later changes to those records. OldData and NewData are strings
    /// holding the values before and after the change. LogType 1 marks administrator logins and 2
    /// marks system operations.
    /// </summary>
    public class OperationLogDalModel
    {
        /// <summary>
        /// 操作日志ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 日志类型（1管理员登录，2系统操作日志）
        /// </summary>
        public int LogType { get; set; }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 操作人账号
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 操作人角色ID
        /// </summary>
        public int RoleId { get; set; }

        /// <summary>
        /// 操作人角色名称
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// 操作人部门ID
        /// </summary>
        public int? DepartmentId { get; set; }

        /// <summary>
        /// 操作人部门
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 操作记录
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 旧数据
        /// </summary>
        public string OldData { get; set; }

        /// <summary>
        /// 修改数据
        /// </summary>
        public string NewData { get; set; }
    }
}
