/*
 * Entity for the PrintMonitorEmail table, one row per alert recipient address of a print service.
 * A service with several recipients has several rows, linked only through the PrintService_Id
 * integer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 打印服务监控预警的收件邮箱（每个邮箱一行）。
    /// </summary>
    [Table("PrintMonitorEmail")]
    public class PrintMonitorEmail
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("PrintService_Id")]
        public int PrintService_Id { get; set; }

        [Required]
        [MaxLength(200)]
        [Column("Email")]
        public string Email { get; set; }
    }
}
