using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.Models
{
	/// <summary>
	/// 在线用户
	/// </summary>
    [Table("UserOnline")]
    public class UserOnline
    {
        /// <summary>
        /// 设备Ip地址
        ///DeviceIp
        /// </summary>		
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None), Column("DeviceIp")]
        public string DeviceIp { get; set; }
        /// <summary>
        /// 设备号
        ///DeviceId
        /// </summary>		
        [Column("DeviceId")]
        public Int32 DeviceId { get; set; }
        /// <summary>
        /// 用户ID
        ///UserId
        /// </summary>		
        [Column("UserId")]
        public Int32 UserId { get; set; }
        /// <summary>
        /// 账户
        ///Account
        /// </summary>		
        [Column("Account")]
        public String Account { get; set; }
        /// <summary>
        /// 扩展1
        ///Ext1
        /// </summary>		
        [Column("Ext1")]
        public String Ext1 { get; set; }
        /// <summary>
        /// 扩展2
        ///Ext2
        /// </summary>		
        [Column("Ext2")]
        public String Ext2 { get; set; }
    }
}
