using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
	/// <summary>
	/// 用户信息
	/// </summary>
    [Table("User")]
    public class User
    {
        /// <summary>
        /// 用户ID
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
        /// 账户
        ///Account
        /// </summary>		
        [Required]
        [Column("Account"), MaxLength(200), Index("IX_User_Account")]
        public String Account { get; set; }
        /// <summary>
        /// 别名
        ///Alias
        /// </summary>		
        [Column("Alias"), MaxLength(200), Index("IX_User_Alias")]
        public String Alias { get; set; }
        /// <summary>
        /// 用户名
        ///Name
        /// </summary>		
        [Required]
        [Column("Name"), MaxLength(200), Index("IX_User_Name")]
        public String Name { get; set; }
        /// <summary>
        /// 密码
        ///Password
        /// </summary>		
        [Column("Password"), MaxLength(300)]
        public String Password { get; set; }
        /// <summary>
        /// 部门ID
        ///Department_Id
        /// </summary>		
        [Column("Department_Id")]
        public Int32? Department_Id { get; set; }
        /// <summary>
        /// 如果记录的是积分，不保留小数点，如果记录的是钱，可以保留小数点
        ///Money
        /// </summary>		
        [Required]
        [Column("Money")]
        public Int64 Money { get; set; }
        /// <summary>
        /// 用逗号加快键入
        ///CardNo
        /// </summary>		
        [Column("CardNo"), MaxLength(512)]
        public String CardNo { get; set; }
        /// <summary>
        /// 电子邮箱
        ///Email
        /// </summary>		
        [Column("Email"), MaxLength(200)]
        public String Email { get; set; }
        /// <summary>
        /// 彩色权限
        ///ColorAuth
        /// </summary>		
        [Required]
        [Column("ColorAuth")]
        public Int32 ColorAuth { get; set; }
        /// <summary>
        /// 打印权限
        ///PrintAuth
        /// </summary>		
        [Required]
        [Column("PrintAuth")]
        public Int32 PrintAuth { get; set; }
        /// <summary>
        /// 系统用户（不许删除）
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

        /// <summary>
		/// 外键关联: WebModule_User_Ref_Department
		/// </summary>
		[ForeignKey("Department_Id")]
		public virtual Department Department { get; set; }
		/// <summary>
		/// 外键关联: WebModule_User_Ref_Role
		/// </summary>
		[ForeignKey("Role_Id")]
		public virtual Role Role { get; set; }
        /// <summary>
        /// 是否是域账户
        ///IsDomain
        /// </summary>		
        [Required]
        [Column("IsDomain")]
        public Int32 IsDomain { get; set; }
        /// <summary>
        /// 域id
        ///DomainId
        /// </summary>		
        [Required]
        [Column("DomainId"), Index("IX_User_DomainId")]
        public Int32 DomainId { get; set; }
        /// <summary>
        /// 允许彩色复印
        ///IsColorCopy
        /// </summary>		
        [Required]
        [Column("IsColorCopy")]
        public Int32 IsColorCopy { get; set; }
        /// <summary>
        /// 允许复印
        ///IsCopy
        /// </summary>		
        [Required]
        [Column("IsCopy")]
        public Int32 IsCopy { get; set; }
        /// <summary>
        /// 允许扫描
        ///IsScan
        /// </summary>		
        [Required]
        [Column("IsScan")]
        public Int32 IsScan { get; set; }
    }
}
