/*
 * Keyword strategy settings for one department, all held as plain ints: high- and low-priority
 * strategy values, the matching, unmet, not-appearing and total keyword counts, and
 * OperationUserId. There is no check, and the only defaults are zeros.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 关键词策略
    /// </summary>
    public class KeywordStrategyModel
    {
        public int Id { get; set; }

        public int Department_Id { get; set; }

        public int HighPriorityStrategy { get; set; }

        public int LowPriorityStrategy { get; set; }

        public int MatchingKeywordCount { get; set; }

        public int UnmetKeywordCount { get; set; }

        public int NotAppearKeyword { get; set; }

        public int TotalCount { get; set; }

        public int OperationUserId { get; set; }
    }
}
