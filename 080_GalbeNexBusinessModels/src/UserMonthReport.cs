/*
 * Entity Framework mapping for UserMonthReport, carrying the same detail columns as UserDayReport
 * but for a user in a ReportYear and ReportMonth: a PageCount and OutputCost against integer
 * JobType, SimpleDuplexType and ColorType codes and a PageSize string.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserMonthReport")]
        public class UserMonthReport
    {
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id
        { get; set; }
    
        [Column("ReportYear")]
        [Required]
        public int ReportYear
        { get; set; }
    
        [Column("ReportMonth")]
        [Required]
        public int ReportMonth
        { get; set; }
    
        [Column("User_Id")]
        [Required]
        public int User_Id
        { get; set; }
    
        /// <summary>
        /// Nullable, so the department relationship is optional.
        /// </summary>
        [Column("Department_Id")]
        public int? Department_Id
        { get; set; }
    
        /// <summary>
        /// Unlike the daily table, no index is declared on JobType or on the year and month
        /// columns.
        /// </summary>
        [Column("JobType")]
        [Required]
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
