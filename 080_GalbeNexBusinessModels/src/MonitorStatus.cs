using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 监控服务的监控状态记录表(注意打印主进程ID=1/监控机制2)
    /// </summary>
    [Table("MonitorStatus")]//MonitorStatus
    public class MonitorStatus
    {
        /// <summary>
        /// 标识
        /// </summary>
        [Key()]
        [Column("Id")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        public int Id { get; set; } 
        /// <summary>
        /// 监控项名称
        /// </summary>
        [Column("Name")]
        [Required()]
        [MaxLength(200)]
        public string Name { get; set; } 
    }
}
