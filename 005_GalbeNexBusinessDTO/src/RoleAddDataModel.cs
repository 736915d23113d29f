using System;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 角色设置添加数据模型 2016/3/1
    /// </summary>
    [Serializable]
    public class RoleAddDataModel
    { 
        /// <summary>
        /// 角色编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 角色类型(1-普通用户,2-审批人,3-管理员,4-系统管理员)
        /// </summary>
        public int RoleType { get; set; }
        /// <summary>
        /// 角色名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 操作人编号
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
