/*
 * Entity mapped to the PrintMonitorConfig table. Each row pairs one print service with one
 * monitored status value, so a service that watches several statuses has several rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 打印服务监控的打印机状态（每个状态一行）。
    /// </summary>
    [Table("PrintMonitorConfig")]
    public class PrintMonitorConfig
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("PrintService_Id")]
        public int PrintService_Id { get; set; }

        [Required]
        [Column("MonitorStatus")]
        public int MonitorStatus { get; set; }
    }
}
