using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// MFP节点到文档集合，用于重置MFP扫描(数据大于800条则至少清空600条)
    /// </summary>
    [Table("MfpNodeDocNo")]//MfpNodeDocNo
    public class MfpNodeDocNo
    {
        /// <summary>
        /// 业务编号
        /// </summary>
        [Key()]
        [Column("Id")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Id { get; set; } 
        /// <summary>
        /// 节点地址	
        /// </summary>
        [Column("MfpNode")]
        [Required()]
        [MaxLength(200)]
        [Index("IX_MfpNodeDocNo_MfpNode")]
        public string MfpNode { get; set; } 
        /// <summary>
        /// JobID(ULONG)转字符串，由客户端提供发送	
        /// </summary>
        [Column("JobId")]
        [Required()]
        [MaxLength(200)]
        public string JobId { get; set; } 
        /// <summary>
        /// 单号	
        /// </summary>
        [Column("DocNo")]
        [Required()]
        [MaxLength(50)]
        public string DocNo { get; set; } 
    }
}
