using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 操作日志数据模型
    /// </summary>
    [Serializable]
    public class OperationLogModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 日志类型
        /// </summary>
         public int LogType { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 用户登录账号
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户角色Id
        /// </summary>
        public int RoleId { get; set; }

        /// <summary>
        /// 用户角色名
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// 部门Id
        /// </summary>
        public int? DepartmentId { get; set; }

        /// <summary>
        /// 部门名
        /// </summary>
        public string DepartmentName { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 日志文字内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 操作之前数据
        /// </summary>
        public string OldData { get; set; }

        /// <summary>
        /// 操作之后数据
        /// </summary>
        public string NewData { get; set; }
    }
}
