/*
 * Entity for the PrinterMonthTotal table, holding one printer's counts for a single year and
 * month. The counts are split into print, copy and scan figures, plus a total cost. The
 * PrinterInfo navigation loads the printer through PrinterInfo_Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 打印机月汇总，字段同 PrinterDayTotal，按年月存放。
    /// </summary>
    [Table("PrinterMonthTotal")]
    public class PrinterMonthTotal
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

        /// <summary>
        /// ReportYear and ReportMonth, together with PrinterInfo_Id, identify the period and the
        /// printer. The model declares no unique index over this combination.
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

        /// <summary>
        /// The black/color counts and the simple/duplex counts are two separate breakdowns.
        /// PrintTotalCount is stored as its own column rather than derived in this class.
        /// </summary>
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
        /// OutputTotalCost is a long while every count is an int, which gives the cost column a
        /// wider range.
        /// </summary>
        [Required]
        [Column("OutputTotalCost")]
        public long OutputTotalCost { get; set; }

        [ForeignKey("PrinterInfo_Id")]
        public virtual PrinterInfo PrinterInfo { get; set; }
    }
}
