using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 扫描兼容驱动配置
    /// </summary>
    [Table("MfpScanInfo")]//MfpScanInfo
    public class MfpScanInfo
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
        [Column("Node")]
        [Required()]
        [MaxLength(200)]
        [Index("IX_MfpScanInfo_Node")]
        public string Node { get; set; } 
        /// <summary>
        /// 设备返回的JobId	
        /// </summary>
        [Column("JcfJobId")]
        [MaxLength(200)]
        public string JcfJobId { get; set; } 
        /// <summary>
        /// 兼容驱动系统返回的JobID	
        /// </summary>
        [Column("JobID")]
        [MaxLength(200)]
        public string JobID { get; set; } 
        /// <summary>
        /// 文件颜色类型(1:彩色扫描文档/0:黑白扫描文档)	
        /// </summary>
        [Column("Color")]
        public int Color { get; set; } 
        /// <summary>
        /// 扫描文档的页数	
        /// </summary>
        [Column("pageCount")]
        public int pageCount { get; set; } 
        /// <summary>
        /// 扫描文档的格式(.jpg/.pdf)	
        /// </summary>
        [Column("FlieType")]
        [MaxLength(200)]
        public string FlieType { get; set; } 
        /// <summary>
        /// USER ACCOUNT	
        /// </summary>
        [Column("JobTicketId")]
        [MaxLength(200)]
        public string JobTicketId { get; set; } 
    }
}
