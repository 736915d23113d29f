using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 校验关键字集合(关键字一般是3个，因为某些情况下某些关键字查找不到，需要3个进行随机排列组合)
    /// </summary>
    [Table("KeywordInfo")]//KeywordInfo
    public class KeywordInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [Key()]
        [Column("Id")]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        /// <summary>
        /// 部门编号	
        /// </summary>
        [Column("Department_Id")]
        [Required()]
        public int Department_Id { get; set; } 
        /// <summary>
        /// 关键字1	
        /// </summary>
        [Column("KeyInfo_1")]
        [Required()]
        [MaxLength(200)]
        public string KeyInfo_1 { get; set; } 
        /// <summary>
        /// 关键字2	
        /// </summary>
        [Column("KeyInfo_2")]
        [MaxLength(200)]
        public string KeyInfo_2 { get; set; } 
        /// <summary>
        /// 关键字3	
        /// </summary>
        [Column("KeyInfo_3")]
        [MaxLength(200)]
        public string KeyInfo_3 { get; set; } 
        /// <summary>
        /// 优先级别(优先级别数值越大，表示优先级别越高)	
        /// </summary>
        [Column("Priority")]
        [Required()]
        public int Priority { get; set; } 
        /// <summary>
        /// 关键字数量(对应已填写的关键字数量)	
        /// </summary>
        [Column("Count")]
        [Required()]
        public int Count { get; set; } 
    }
}
