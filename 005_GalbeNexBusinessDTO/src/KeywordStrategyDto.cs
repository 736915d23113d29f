using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 用于生产
    /// </summary>
    public class KeywordStrategyDto
    {
        /// <summary>
        /// 自增Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 所属组织
        /// </summary>
        public int Department_Id { get; set; }
        /// <summary>
        /// 付合高优先级为高优先级
        /// </summary>
        public int HighPriorityStrategy { get; set; }
        /// <summary>
        /// 符合低优先级为低优先级
        /// </summary>
        public int LowPriorityStrategy { get; set; }
        /// <summary>
        /// 匹配关键词数量
        /// </summary>
        public int MatchingKeywordCount { get; set; }
        /// <summary>
        /// 未满足关键词数量
        ///</summary>
        public int UnmetKeywordCount { get; set; }
        /// <summary>
        /// 不出现关键词
        /// </summary>
        public int NotAppearKeyword { get; set; }
        /// <summary>
        /// 总优先级
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 操作人id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
