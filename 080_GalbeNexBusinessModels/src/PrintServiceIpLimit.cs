/*
 * Entity for the PrintServiceIpLimit table, where each row is one allowed address range of a print
 * service. BeginIp and EndIp are stored as text of up to 50 characters each, and a service may
 * have several rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 打印服务允许的IP地址段。
    /// </summary>
    [Table("PrintServiceIpLimit")]
    public class PrintServiceIpLimit
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("Id")]
        public int Id { get; set; }

        [Required]
        [Column("PrintService_Id")]
        public int PrintService_Id { get; set; }

        [Required]
        [MaxLength(50)]
        [Column("BeginIp")]
        public string BeginIp { get; set; }

        [Required]
        [MaxLength(50)]
        [Column("EndIp")]
        public string EndIp { get; set; }
    }
}
