using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// MFP节点到用户账户集合
    /// </summary>
    [Table("MfpNodeAccount")]//MfpNodeAccount
    public class MfpNodeAccount
    {
        /// <summary>
        /// 业务编号
        /// </summary>
        [Key()]
        [Column("Id")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Id { get; set; } 
        /// <summary>
        /// 节点地址(也对应MFP的地址)	
        /// </summary>
        [Column("MfpNode")]
        [Required()]
        [MaxLength(200)]
        [Index("IX_MfpNodeAccount_MfpNode")]
        public string MfpNode { get; set; } 
        /// <summary>
        /// 用户账户	
        /// </summary>
        [Column("Account")]
        [Required()]
        [MaxLength(200)]
        public string Account { get; set; } 
        /// <summary>
        /// 用户账户对应的MFP的UID	
        /// </summary>
        [Column("MfpUID")]
        [Required()]
        public int MfpUID { get; set; } 
    }
}
