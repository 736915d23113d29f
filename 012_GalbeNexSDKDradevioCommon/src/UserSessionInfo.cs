using System;

namespace GalbeNex.SDK.Dradevio.Common
{
    /// <summary>
    /// 用户上下文
    /// </summary>
    [Serializable]
    public class UserSessionInfo
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 用户账号
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 登录会话id
        /// </summary>
        public string SessionId { get; set; }

        /// <summary>
        /// 客户端Host
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// 是否允许彩印
        /// </summary>
        public bool IsColor { get; set; }

        /// <summary>
        /// 请求客户端部门
        /// </summary>
        public string DepartmentID { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 登录时间
        /// </summary>
        public DateTime LoginTime { get; set; }

        /// <summary>
        /// 最后访问时间，用于自动退出
        /// </summary>
        public DateTime LastAccessTime { get; set; }
    }
}
