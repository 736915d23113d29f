/*
 * Maps one PrinterDayTotal row of per-printer counters for a ReportDate. Printing is counted as
 * black, colour, simplex and duplex plus a total, copying is counted the same way, and there is a
 * scan total and a long OutputTotalCost. PrinterDayReport uses one row per breakdown with a single
 * PageCount, while this class keeps one column per counter.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
    [Table("PrinterDayTotal")]
    public class PrinterDayTotal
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
        /// Only ReportDate is indexed, and non-uniquely; with no unique constraint on date plus
        /// PrinterInfo_Id, nothing here prevents two total rows for the same printer and day.
        /// </summary>
        [Required]
        [Column("ReportDate")]
        [Index("IX_PrinterDayTotal_Date")]
        public DateTime ReportDate { get; set; }
         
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
        [Column("PrintSimpleCount")]
        public int PrintSimpleCount { get; set; }
         
        [Required]
        [Column("PrintDuplexCount")]
        public int PrintDuplexCount { get; set; }
         
        /// <summary>
        /// The totals are stored columns, not computed ones; nothing in this class keeps
        /// PrintTotalCount or CopyTotalCount equal to any sum of the split counters, so code
        /// changing a split count has to update the total itself.
        /// </summary>
        [Required]
        [Column("PrintTotalCount")]
        public int PrintTotalCount { get; set; }
         
        [Required]
        [Column("CopyBlackCount")]
        public int CopyBlackCount { get; set; }
         
        [Required]
        [Column("CopyColorCount")]
        public int CopyColorCount { get; set; }
         
        [Required]
        [Column("CopySimpleCount")]
        public int CopySimpleCount { get; set; }
         
        [Required]
        [Column("CopyDuplexCount")]
        public int CopyDuplexCount { get; set; }
         
        [Required]
        [Column("CopyTotalCount")]
        public int CopyTotalCount { get; set; }
         
        [Required]
        [Column("ScanTotalCount")]
        public int ScanTotalCount { get; set; }
         
        /// <summary>
        /// The cost is a long while the counts are int, so a cost above int's limit of
        /// 2,147,483,647 still fits.
        /// </summary>
        [Required]
        [Column("OutputTotalCost")]
        public long OutputTotalCost { get; set; }
        #endregion
    }
}
