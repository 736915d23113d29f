namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 用于登录
    /// </summary>
    public class LoginInfoModel
    {
        /// <summary>
        /// 自增Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 账户
        /// </summary>
        public string Account { get; set; }
        /// <summary>
        /// 账户名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 角色Id
        /// </summary>
        public int RoleId { get; set; }
        /// <summary>
        /// 角色名
        /// </summary>
        public string RoleName { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public int? DepartmentId { get; set; }
        /// <summary>
        /// 部门名
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 邮箱账户
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// IsColorCopy, IsCopy and IsScan are integer flags, not bool, so values other than 0 and 1
        /// fit. No range is enforced here.
        /// </summary>
        public int IsColorCopy { get; set; }

        public int IsCopy { get; set; }

        public int IsScan { get; set; }
        /// <summary>
        /// true 表示密码简单
        /// </summary>
        public bool PwdSimple { get; set; }
    }
}
