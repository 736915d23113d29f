/*
 * Entity Framework mapping for UserMonthTotal, holding the same count and cost columns as
 * UserDayTotal but for a user in a ReportYear and ReportMonth rather than on a single date. Print
 * and copy counts are split into Black, Color, Simple and Duplex figures plus a total, with a scan
 * total and a long total cost.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserMonthTotal")]
        public class UserMonthTotal
    {
            [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id
        { get; set; }
    
        /// <summary>
        /// No index or uniqueness is declared on year, month or user, so duplicate rows for one
        /// user and month are not blocked by the schema.
        /// </summary>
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
    
        [Column("Department_Id")]
        public int? Department_Id
        { get; set; }
    
        [Column("PrintBlackCount")]
        [Required]
        public int PrintBlackCount
        { get; set; }
    
        [Column("PrintColorCount")]
        [Required]
        public int PrintColorCount
        { get; set; }
    
        [Column("PrintSimpleCount")]
        [Required]
        public int PrintSimpleCount
        { get; set; }
    
        [Column("PrintDuplexCount")]
        [Required]
        public int PrintDuplexCount
        { get; set; }
    
        /// <summary>
        /// Written as its own column; nothing here derives it from the black, colour, simple or
        /// duplex counts.
        /// </summary>
        [Column("PrintTotalCount")]
        [Required]
        public int PrintTotalCount
        { get; set; }
    
        [Column("CopyBlackCount")]
        [Required]
        public int CopyBlackCount
        { get; set; }
    
        [Column("CopyColorCount")]
        [Required]
        public int CopyColorCount
        { get; set; }
    
        [Column("CopySimpleCount")]
        [Required]
        public int CopySimpleCount
        { get; set; }
    
        [Column("CopyDuplexCount")]
        [Required]
        public int CopyDuplexCount
        { get; set; }
    
        [Column("CopyTotalCount")]
        [Required]
        public int CopyTotalCount
        { get; set; }
    
        [Column("ScanTotalCount")]
        [Required]
        public int ScanTotalCount
        { get; set; }
    
        /// <summary>
        /// A long, unlike the int counts.
        /// </summary>
        [Column("OutputTotalCost")]
        [Required]
        public long OutputTotalCost
        { get; set; }
    
        [ForeignKey("User_Id")]
        public virtual User User
        { get; set; }
    
        [ForeignKey("Department_Id")]
        public virtual Department Department
        { get; set; }
    
    }
}
