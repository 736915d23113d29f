/*
 * Entity for the PrinterUseRatio table, one row per printer per year and month. It holds the
 * printer's speed, its page count and a usage ratio stored as a float.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 打印机月使用率。
    /// </summary>
    [Table("PrinterUseRatio")]
    public class PrinterUseRatio
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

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
        [Column("PrintSpeed")]
        public int PrintSpeed { get; set; }

        [Required]
        [Column("PrintCount")]
        public int PrintCount { get; set; }

        /// <summary>
        /// UseRatio is stored as given, and this class does not derive it from PrintSpeed and
        /// PrintCount.
        /// </summary>
        [Required]
        [Column("UseRatio")]
        public float UseRatio { get; set; }

        [ForeignKey("PrinterInfo_Id")]
        public virtual PrinterInfo PrinterInfo { get; set; }
    }
}
