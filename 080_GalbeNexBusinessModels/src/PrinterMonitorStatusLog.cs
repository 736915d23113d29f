/*
 * Entity for the PrinterMonitorStatusLog table, one row per recorded printer status with its
 * creation time. Rows link to a printer only by the PrinterInfo_Id integer, because no navigation
 * property is declared.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 打印机状态历史记录。
    /// </summary>
    [Table("PrinterMonitorStatusLog")]
    public class PrinterMonitorStatusLog
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("PrinterInfo_Id")]
        public int PrinterInfo_Id { get; set; }

        [Required]
        [Column("PrinterStatus")]
        public int PrinterStatus { get; set; }

        /// <summary>
        /// StatusDescription is optional text of up to 500 characters.
        /// </summary>
        [MaxLength(500)]
        [Column("StatusDescription")]
        public string StatusDescription { get; set; }

        [Required]
        [Column("CreateTime")]
        public DateTime CreateTime { get; set; }
    }
}
