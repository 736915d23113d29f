/*
 * Holds the signed-in user's session data: identity, department, role, the weak-password flag,
 * permitted Controller/Action methods, menu type and session ID.
 */
using System.Collections.Generic;

namespace GalbeNex.Web.Common
{
    /// <summary>
    /// 登录用户的会话信息
    /// </summary>
    public class UserInfo
    {
        public int Id { get; set; }

        public string Account { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Nullable, so a user can be stored with no department; RoleId cannot be empty.
        /// </summary>
        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public int RoleId { get; set; }

        public string RoleName { get; set; }

        /// <summary>
        /// 密码是否过于简单
        /// </summary>
        public bool PwdSimple { get; set; }

        /// <summary>
        /// 可访问的方法（Controller/Action）
        /// </summary>
        public List<string> Methods { get; set; }

        /// <summary>
        /// 菜单类型（令牌登录时传入）
        /// </summary>
        public int MenuType { get; set; }

        public string SessionId { get; set; }
    }
}
