using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GalbeNex.Business.Models
{
    /// <summary>
    /// 关键字查询策略(关键字一般是最多只有3个，因为某些情况下某些关键字查找不到，需要3个进行随机排列组合)
    /// </summary>
    [Table("KeywordStrategy")]//KeywordStrategy
    public class KeywordStrategy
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
        /// 高优先级查询策略(1:仅需要匹配相同个数的关键字则成功查询/2:匹配相同个数的关键字时，表中不能存在更少的关键字记录/3:匹配相同个数的关键字时，表中不能存在更多的关键字记录/4:匹配相同个数的关键字时，表中不能存在更多关键字记录，也不能存在更少的关键字记录)
        /// </summary>
        [Column("HighPriorityStrategy")]
        [Required()]
        public int HighPriorityStrategy { get; set; } 
        /// <summary>
        /// 低优先级查询策略(1:仅需要匹配相同个数的关键字则成功查询/2:匹配相同个数的关键字时，表中不能存在更少的关键字记录/3:匹配相同个数的关键字时，表中不能存在更多的关键字记录/4:匹配相同个数的关键字时，表中不能存在更多关键字记录，也不能存在更少的关键字记录)
        /// </summary>
        [Column("LowPriorityStrategy")]
        [Required()]
        public int LowPriorityStrategy { get; set; } 
        /// <summary>
        /// 匹配关键字数量	
        /// </summary>
        [Column("MatchingKeywordCount")]
        [Required()]
        public int MatchingKeywordCount { get; set; } 
        /// <summary>
        /// 不匹配的关键字数量(大于等于设置值，则不满足 )	
        /// </summary>
        [Column("UnmetKeywordCount")]
        [Required()]
        public int UnmetKeywordCount { get; set; } 
        /// <summary>
        /// 不出现的关键字记数	
        /// </summary>
        [Column("NotAppearKeyword")]
        [Required()]
        public int NotAppearKeyword { get; set; } 
        /// <summary>
        /// 关键字数量	
        /// </summary>
        [Column("TotalCount")]
        [Required()]
        public int TotalCount { get; set; } 
    }
}
