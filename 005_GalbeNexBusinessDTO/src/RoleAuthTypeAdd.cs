using System;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 添加角色权限（权限类型）
    /// </summary>
    [Serializable]
    public class RoleAuthTypeAdd
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 角色编号
        /// </summary>
        [Required]
        public int RoleId { get; set; }
        /// <summary>
        /// 权限类型(1-普通用户,2-审批人,3-管理员,4-系统管理员)
        /// </summary>
        [Required]
        public int AuthType { get; set; }
        /// <summary>
        /// 操作人编号
        /// </summary>
        [Required]
        public int OperationRoleId { get; set; }
    }
}
