/*
 * Maps one detail row of PrinterDayReport for a single printer and ReportDate, split by JobType,
 * PageSize, SimpleDuplexType and ColorType, with a PageCount and a long OutputCost.
 * PrinterMonthReport has the same breakdown columns but is keyed by year and month instead of a
 * date.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
    [Table("PrinterDayReport")]
    public class PrinterDayReport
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
        /// The EF6 Index attribute builds a non-unique index named IX_PrinterDayReport_Date here,
        /// and another on JobType below, for queries that filter on these columns; no unique
        /// constraint stops two rows with the same date, printer and breakdown.
        /// </summary>
        [Required]
        [Column("ReportDate")]
        [Index("IX_PrinterDayReport_Date")]
        public DateTime ReportDate { get; set; }
         
        [Required]
        [Column("PrinterInfo_Id")]
        public int PrinterInfo_Id { get; set; }
         
        [Required]
        [Column("JobType")]
        [Index("IX_PrinterDayReport_JobType")]
        public int JobType { get; set; }
         
        [Column("PageSize")]
        [MaxLength(50)]
        public string PageSize { get; set; }
         
        [Required]
        [Column("SimpleDuplexType")]
        public int SimpleDuplexType { get; set; }
         
        [Required]
        [Column("ColorType")]
        public int ColorType { get; set; }
         
        [Required]
        [Column("PageCount")]
        public int PageCount { get; set; }
         
        [Required]
        [Column("OutputCost")]
        public long OutputCost { get; set; }
        #endregion
    }
}
