/*
 * Holds per-department strategy values as integers: high and low priority strategies, counts for
 * matched, unmet and absent keywords, and a total. Every field defaults to 0.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class KeywordStrategyInfo
    {
        public int Id { get; set; }

        public int Department_Id { get; set; }

        public int HighPriorityStrategy { get; set; }

        public int LowPriorityStrategy { get; set; }

        public int MatchingKeywordCount { get; set; }

        public int UnmetKeywordCount { get; set; }

        public int NotAppearKeyword { get; set; }

        public int TotalCount { get; set; }
    }
}
