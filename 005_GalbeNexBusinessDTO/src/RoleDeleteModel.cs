using System;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 角色设置删除数据模型 2016/3/1
    /// </summary>
    [Serializable]
    public class RoleDeleteModel
    {
        /// <summary>
        /// 角色编号
        /// </summary>
        [Required]
        public int Id { get; set; }
        /// <summary>
        /// 操作人编号
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
