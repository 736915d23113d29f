using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
	/// <summary>
	/// 打印结果-关联发送邮件信息
	/// </summary>
    [Table("PrintResultSendMail")]
    public class PrintResultSendMail
    {
        /// <summary>
        /// 打印结果邮件ID
        ///Id
        /// </summary>		
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("Id")]
        public int Id { get; set; }
        /// <summary>
        /// 打印结果ID
        ///PrintResultId
        /// </summary>		
        [Column("PrintResultId")]
        public Int32 PrintResultId { get; set; }
        /// <summary>
        /// 邮件配置-发送人邮箱
        ///ReceiveMail
        /// </summary>		
        [Column("ReceiveMail"), MaxLength(50)]
        public String ReceiveMail { get; set; }
        /// <summary>
        /// 发送邮件时间
        ///SendMailTime
        /// </summary>		
        [Column("SendMailTime")]
        public DateTime SendMailTime { get; set; }
    }
}
