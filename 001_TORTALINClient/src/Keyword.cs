/*
 * Declares plain data carriers for keyword records and keyword strategy settings. Both view-model
 * classes hold only auto-properties with no behaviour and are marked Serializable, so their public
 * state can be serialized as a whole.
 */
using System;

namespace TORTALIN.Client
{
    class Keyword
    {
    }


    [Serializable]
    public class KeywordInfoViewModel : object
    {
        /// <summary>
        /// 敏感词,专业词
        /// </summary>
        public string KeyInfo_1 { get; set; }
        /// <summary>
        /// 通用词
        /// </summary>
        public string KeyInfo_2 { get; set; }

        public string KeyInfo_3 { get; set; }


        public int Priority { get; set; }

        public int Count { get; set; }
        /// <summary>
        /// 词库的ID
        /// </summary>
        public int Id { get; set; }

        public int Department_Id { get; set; }

    }


    /// <summary>
    /// One instance is held process-wide in globalValue.KeywordStrategy; every property is an int
    /// and stays zero until assigned.
    /// </summary>
    [Serializable]
    public class KeywordStrategyViewModel : object
    {
        public int HighPriorityStrategy { get; set; }

        public int LowPriorityStrategy { get; set; }

        public int MatchingKeywordCount { get; set; }

        public int UnmetKeywordCount { get; set; }

        public int NotAppearKeyword { get; set; }

        public int Department_Id { get; set; }

        public int TotalCount { get; set; }
    }
}
