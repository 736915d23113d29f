using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 锁定执行状态实体(任何时候只能有一个执行，打印主进程获取的Id=1的数据进行锁定和释放)	
    /// </summary>
    [Table("LockExecStatus")]//LockExecStatus
    public class LockExecStatus
    {
        /// <summary>
        /// ID	
        /// </summary>
        [Key()]
        [Column("Id")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Id { get; set; } 
        /// <summary>
        /// 执行类型(1:表)	
        /// </summary>
        [Column("ExecType")]
        [Required()]
        public int ExecType { get; set; } 
        /// <summary>
        /// 执行内容	
        /// </summary>
        [Column("ExecValue")]
        [MaxLength(50)]
        public string ExecValue { get; set; } 
        /// <summary>
        /// 锁状态(未锁定/正在锁定)	
        /// </summary>
        [Column("LockStatus")]
        [Required()]
        public int LockStatus { get; set; } 
        /// <summary>
        /// 锁定者标识	
        /// </summary>
        [Column("Owner")]
        [MaxLength(100)]
        public string Owner { get; set; } 
        /// <summary>
        /// 锁定超时时间	
        /// </summary>
        [Column("TimeOut")]
        [Required()]
        public DateTime TimeOut { get; set; } 
        /// <summary>
        /// 更新时间	
        /// </summary>
        [Column("UpdateTime")]
        [Required()]
        public DateTime UpdateTime { get; set; } 
    }
}
