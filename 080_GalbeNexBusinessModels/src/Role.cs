using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
	/// <summary>
	/// 角色
	/// </summary>
    [Table("Role")]
    public class Role
    {
        /// <summary>
        /// 角色ID
        ///Id
        /// </summary>		
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("Id")]
        public int Id { get; set; }
        /// <summary>
        /// 角色类型    1系统角色 2 预定义角色 3 普通角色
        ///RoleType
        /// </summary>		
        [Required]
        [Column("RoleType")]
        public Int32 RoleType { get; set; }
        /// <summary>
        /// 名称
        ///Name
        /// </summary>		
        [Required]
        [Column("Name"), MaxLength(200)]
        public String Name { get; set; }
        /// <summary>
        /// 系统(默认) 不能被删除
        ///IsSystem
        /// </summary>		
        [Required]
        [Column("IsSystem")]
        public Int32 IsSystem { get; set; }
        /// <summary>
        /// 是否已被删除
        ///IsDelete
        /// </summary>		
        [Required]
        [Column("IsDelete")]
        public Int32 IsDelete { get; set; }
    }
}
