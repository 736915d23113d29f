using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
	/// <summary>
	/// 找回密码令牌
	/// </summary>
    [Table("RetrievePwdToken")]
    public class RetrievePwdToken
    {
        /// <summary>
        /// ID
        ///Id
        /// </summary>		
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity), Column("Id")]
        public int Id { get; set; }
        /// <summary>
        /// 用户账号
        ///Account
        /// </summary>		
        [Required]
        [Column("Account")]
        public string Account { get; set; }
        /// <summary>
        /// 令牌
        ///Token
        /// </summary>		
        [Column("Token"), MaxLength(50)]
        public string Token { get; set; }
        /// <summary>
        /// 超时时间
        ///Timeout
        /// </summary>		
        [Required]
        [Column("Timeout")]
        public DateTime Timeout { get; set; }
        /// <summary>
        /// 更新时间
        ///UpdateTime
        /// </summary>		
        [Required]
        [Column("UpdateTime")]
        public DateTime UpdateTime { get; set; }
    }
}
