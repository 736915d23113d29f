/*
 * Maps one PrinterMonthRatio row for a printer, year and month. It holds print counts for black,
 * colour and total, copy counts for black, colour and total, and a scan total. Print, copy and
 * scan each also have a pair of optional float ratio columns. How the ratios are worked out is not
 * defined in this class; it only stores whatever values the caller supplies.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
    [Table("PrinterMonthRatio")]
    public class PrinterMonthRatio
    {
        #region 导航属性
        [ForeignKey("PrinterInfo_Id")]
        public virtual PrinterInfo PrinterInfo { get; set; }
        #endregion
         
        #region Feld-Eigenschaften（Spalte）
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
         
        /// <summary>
        /// ReportYear and ReportMonth are plain required ints with no range check and no index; a
        /// ReportMonth of 13 or 0 is saved unchanged, and nothing prevents two rows for the same
        /// printer and month.
        /// </summary>
        [Required]
        [Column("ReportYear")]
        public int ReportYear { get; set; }
         
        [Required]
        [Column("ReportMonth")]
        public int ReportMonth { get; set; }
         
        [Required]
        [Column("PrinterInfo_Id")]
        public int PrinterInfo_Id { get; set; }
         
        [Required]
        [Column("PrintBlackCount")]
        public int PrintBlackCount { get; set; }
         
        [Required]
        [Column("PrintColorCount")]
        public int PrintColorCount { get; set; }
         
        [Required]
        [Column("PrintTotalCount")]
        public int PrintTotalCount { get; set; }
         
        /// <summary>
        /// The ratios are nullable floats, so a row can keep NULL, which stays distinct from 0.0. A
        /// float keeps only about seven significant digits.
        /// </summary>
        [Column("PrintSameRatio")]
        public float? PrintSameRatio { get; set; }
         
        [Column("PrintChainRatio")]
        public float? PrintChainRatio { get; set; }
         
        [Required]
        [Column("CopyBlackCount")]
        public int CopyBlackCount { get; set; }
         
        [Required]
        [Column("CopyColorCount")]
        public int CopyColorCount { get; set; }
         
        [Required]
        [Column("CopyTotalCount")]
        public int CopyTotalCount { get; set; }
         
        [Column("CopySameRatio")]
        public float? CopySameRatio { get; set; }
         
        [Column("CopyChainRatio")]
        public float? CopyChainRatio { get; set; }
         
        /// <summary>
        /// Scans have only a total count, with no black and colour split like print and copy.
        /// </summary>
        [Required]
        [Column("ScanTotalCount")]
        public int ScanTotalCount { get; set; }
         
        [Column("ScanSameRatio")]
        public float? ScanSameRatio { get; set; }
         
        [Column("ScanChainRatio")]
        public float? ScanChainRatio { get; set; }
        #endregion
    }
}
