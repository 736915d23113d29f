/*
 * Entity Framework mapping for UserDayReport: each row records, for one user on one ReportDate, a
 * PageCount and OutputCost against integer JobType, SimpleDuplexType and ColorType codes and a
 * PageSize string. The department link is optional, since Department_Id is nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserDayReport")]
        public class UserDayReport
    {
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id
        { get; set; }
    
        [Column("ReportDate")]
        [Required]
        [Index("IX_UserDayReport_Date")]
        public DateTime ReportDate
        { get; set; }
    
        [Column("User_Id")]
        [Required]
        public int User_Id
        { get; set; }
    
        [Column("Department_Id")]
        public int? Department_Id
        { get; set; }
    
        [Column("JobType")]
        [Required]
        [Index("IX_UserDayReport_JobType")]
        public int JobType
        { get; set; }
    
        [Column("PageSize")]
        [MaxLength( 50)]
        public string PageSize
        { get; set; }
    
        [Column("SimpleDuplexType")]
        [Required]
        public int SimpleDuplexType
        { get; set; }
    
        [Column("ColorType")]
        [Required]
        public int ColorType
        { get; set; }
    
        [Column("PageCount")]
        [Required]
        public int PageCount
        { get; set; }
    
        /// <summary>
        /// Cost is a 64-bit long while the page counts are 32-bit ints.
        /// </summary>
        [Column("OutputCost")]
        [Required]
        public long OutputCost
        { get; set; }
    
        [ForeignKey("User_Id")]
        public virtual User User
        { get; set; }
    
        [ForeignKey("Department_Id")]
        public virtual Department Department
        { get; set; }
    
    }
}
