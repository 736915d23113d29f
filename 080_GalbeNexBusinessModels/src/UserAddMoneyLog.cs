/*
 * Maps a UserAddMoneyLog row that records one money entry for a user: an AddMoneyType, a recharge
 * amount and a money amount. The target user and the creating user are each stored as an id with a
 * navigation property and also as account and name strings. The department is optional and is
 * likewise stored as an id plus a name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserAddMoneyLog")]
    public class UserAddMoneyLog
    {
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }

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
        [Column("AddMoneyType")]
        public int AddMoneyType { get; set; }

        /// <summary>
        /// Both amounts are 64-bit integers, and this class does not relate RechargeMoney to Money.
        /// </summary>
        [Required]
        [Column("RechargeMoney")]
        public long RechargeMoney { get; set; }
        
        [Required]
        [Column("Money")]
        public long Money { get; set; }
        
        /// <summary>
        /// Nullable with no foreign key declared, so a log row can exist without a department.
        /// </summary>
        [Column("Department_Id")]
        public int? Department_Id { get; set; }

        [MaxLength(200)]
        [Column("DepartmentName")]
        public string DepartmentName { get; set; }

        [Required]
        [Column("CreateUserId")]
        public int CreateUserId { get; set; }

        [Required]
        [MaxLength(200)]
        [Column("CreateUserAccount")]
        public string CreateUserAccount { get; set; }
        
        [Required]
        [MaxLength(200)]
        [Column("CreateUserName")]
        public string CreateUserName { get; set; }
        
        [Required]
        [Column("CreateTime")]
        public DateTime CreateTime { get; set; }
        
        [ForeignKey("User_Id")]
        public virtual User User { get; set; }

        [ForeignKey("CreateUserId")]
        public virtual User CreateUser { get; set; }
    }
}
