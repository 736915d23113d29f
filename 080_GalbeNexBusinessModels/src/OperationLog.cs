/*
 * Maps one OperationLog entry: a LogType, the acting user and role, an optional department, a
 * CreateTime and up to 2048 characters each of Content, OldData and NewData. User, role and
 * department are each held twice. They appear as foreign keys with virtual navigations, which EF
 * can lazy-load when proxies are enabled. They also appear as account and name text in this row's
 * own columns, so reading a log entry does not need the joined rows.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
    [Table("OperationLog")]
    public class OperationLog
    {
        #region 导航属性
        /// <summary>
        /// Each ForeignKey names the id property below; User_Id and Role_Id are non-nullable ints,
        /// so both relationships are required and a saved row must point at an existing User and
        /// Role.
        /// </summary>
        [ForeignKey("User_Id")]
        public virtual User User { get; set; }
         
        [ForeignKey("Role_Id")]
        public virtual Role Role { get; set; }
         
        [ForeignKey("Department_Id")]
        public virtual Department Department { get; set; }
        #endregion
          
        #region Feld-Eigenschaften（Spalte）
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
         
        [Required]
        [Column("LogType")]
        public int LogType { get; set; }
         
        [Required]
        [Column("User_Id")]
        public int User_Id { get; set; }
         
        [Required]
        [Column("UserAccount")]
        [MaxLength(200)]
        public string UserAccount { get; set; }
         
        [Required]
        [Column("UserName")]
        [MaxLength(200)]
        public string UserName { get; set; }
         
        [Required]
        [Column("Role_Id")]
        public int Role_Id { get; set; }
         
        [Required]
        [Column("RoleName")]
        [MaxLength(200)]
        public string RoleName { get; set; }
         
        /// <summary>
        /// Nullable, so an entry may have no department; DepartmentName has no Required and may
        /// then be null as well.
        /// </summary>
        [Column("Department_Id")]
        public int? Department_Id { get; set; }
         
        [Column("DepartmentName")]
        [MaxLength(200)]
        public string DepartmentName { get; set; }
         
        [Required]
        [Column("CreateTime")]
        public DateTime CreateTime { get; set; }
         
        /// <summary>
        /// MaxLength 2048 applies to Content, OldData and NewData alike; EF validation rejects a
        /// 2049-character value on save, so callers logging large data have to shorten it first.
        /// </summary>
        [Column("Content")]
        [MaxLength(2048)]
        public string Content { get; set; }
         
        [Column("OldData")]
        [MaxLength(2048)]
        public string OldData { get; set; }
         
        [Column("NewData")]
        [MaxLength(2048)]
        public string NewData { get; set; }
        #endregion
    }
}
