/*
 * Entity Framework mapping for UserMonthRatio, a row for one user in a given ReportYear and
 * ReportMonth holding black, colour and total counts for print and copy, a scan total, and two
 * nullable float ratio columns beside each group. The month is held as two ints rather than a
 * date.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    [Table("UserMonthRatio")]
        public class UserMonthRatio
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
    
        /// <summary>
        /// Plain int with no range attribute, so values outside 1 to 12 are not rejected by the
        /// mapping.
        /// </summary>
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
    
        [Column("PrintTotalCount")]
        [Required]
        public int PrintTotalCount
        { get; set; }
    
        /// <summary>
        /// The ratio columns are float? and carry no Required attribute, so they may stay null
        /// while the int counts beside them can never be null.
        /// </summary>
        [Column("PrintSameRatio")]
        public float? PrintSameRatio
        { get; set; }
    
        [Column("PrintChainRatio")]
        public float? PrintChainRatio
        { get; set; }
    
        [Column("CopyBlackCount")]
        [Required]
        public int CopyBlackCount
        { get; set; }
    
        [Column("CopyColorCount")]
        [Required]
        public int CopyColorCount
        { get; set; }
    
        [Column("CopyTotalCount")]
        [Required]
        public int CopyTotalCount
        { get; set; }
    
        [Column("CopySameRatio")]
        public float? CopySameRatio
        { get; set; }
    
        [Column("CopyChainRatio")]
        public float? CopyChainRatio
        { get; set; }
    
        [Column("ScanTotalCount")]
        [Required]
        public int ScanTotalCount
        { get; set; }
    
        [Column("ScanSameRatio")]
        public float? ScanSameRatio
        { get; set; }
    
        [Column("ScanChainRatio")]
        public float? ScanChainRatio
        { get; set; }
    
        [ForeignKey("User_Id")]
        public virtual User User
        { get; set; }
    
        /// <summary>
        /// Optional relationship: with a null Department_Id this navigation has no Department to
        /// load.
        /// </summary>
        [ForeignKey("Department_Id")]
        public virtual Department Department
        { get; set; }
    
    }
}
