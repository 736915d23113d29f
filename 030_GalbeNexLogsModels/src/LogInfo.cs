using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Logs.Models
{
    /// <summary>
    /// 日志信息
    /// </summary>
    [Table("LogInfo")]
    public class LogInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Key]
        [Column("Id")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Int32 Id { get; set; }



        /// <summary>
        /// 类型
        /// </summary>
        [Required]
        [Column("Type")]
        public Int32 Type { get; set; }

        /// <summary>
        /// 级别
        /// </summary>
        [Required]
        [Column("Level")]
        public Int32 Level { get; set; }


        /// <summary>
        /// 线程ID
        /// </summary>
        [Required]
        [Column("ThreadId")]
        public Int32 ThreadId { get; set; }

        /// <summary>
        /// 年份
        /// </summary>
        [Required]
        [Column("Year")]
        public Int32 Year { get; set; }

        /// <summary>
        /// 月份
        /// </summary>
        [Required]
        [Column("Month")]
        public Int32 Month { get; set; }


        /// <summary>
        /// 天
        /// </summary>
        [Required]
        [Column("Day")]
        public Int32 Day { get; set; }

        /// <summary>
        /// 时
        /// </summary>
        [Required]
        [Column("Hour")]
        public Int32 Hour { get; set; }

        /// <summary>
        /// 分
        /// </summary>
        [Required]
        [Column("Minute")]
        public Int32 Minute { get; set; }

        /// <summary>
        /// 秒
        /// </summary>
        [Required]
        [Column("Second")]
        public Int32 Second { get; set; }

        /// <summary>
        /// 毫秒
        /// </summary>
        [Required]
        [Column("Millisecond")]
        public Int32 Millisecond { get; set; }


        /// <summary>
        /// 机器名称
        /// </summary>
        [Required]
        [Column("MachineName")]
        [MaxLength(200)]
        public String MachineName { get; set; }

    

        /// <summary>
        /// 地址
        /// </summary>
        [Required]
        [Column("Address")]
        [MaxLength(200)]
        public String Address { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        [Required]
        [Column("Msg")]
        [MaxLength(10240)]
        public String Msg { get; set; }




    }
}
