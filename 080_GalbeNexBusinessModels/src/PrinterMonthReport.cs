/*
 * Maps one detail row of PrinterMonthReport for a printer, ReportYear and ReportMonth, split by
 * JobType, PageSize, SimpleDuplexType and ColorType, with a PageCount and a long OutputCost. It
 * repeats the PrinterDayReport breakdown with a year and month in place of a date.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
    [Table("PrinterMonthReport")]
    public class PrinterMonthReport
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
        /// Unlike ReportDate in PrinterDayReport, neither ReportYear nor ReportMonth has an index
        /// or a range check, so any int is accepted.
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
        [Column("JobType")]
        public int JobType { get; set; }
         
        /// <summary>
        /// PageSize is optional free text of up to 50 characters, so rows whose text spelling
        /// differs count as different sizes when grouped.
        /// </summary>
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
