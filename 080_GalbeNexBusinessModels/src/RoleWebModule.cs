using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
	/// <summary>
	/// 用户角色权限
	/// </summary>
    [Table("RoleWebModule")]
    public class RoleWebModule
    {
        /// <summary>
        /// PK
        ///Id
        /// </summary>		
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("Id")]
        public int Id { get; set; }
        /// <summary>
        /// 角色ID
        ///Role_Id
        /// </summary>		
        [Required]
        [Column("Role_Id")]
        public Int32 Role_Id { get; set; }
        /// <summary>
        /// 模块ID
        ///WebModule_Id
        /// </summary>		
        [Required]
        [Column("WebModule_Id")]
        public Int32 WebModule_Id { get; set; }

        /// <summary>
		/// 外键关联: RoleWebModule_Ref_28
		/// </summary>
		[ForeignKey("Role_Id")]
		public virtual Role Role { get; set; }
		/// <summary>
		/// 外键关联: RoleWebModule_Ref_29
		/// </summary>
		[ForeignKey("WebModule_Id")]
		public virtual WebModule WebModule { get; set; }
    }
}
