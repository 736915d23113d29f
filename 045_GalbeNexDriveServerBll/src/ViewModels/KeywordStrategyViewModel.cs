/*
 * Seven settable integer properties with no logic. The [Serializable] attribute lets serializers
 * that require it copy instances, and renaming a property changes its serialized name.
 */
using System;

namespace Galbenex.DriveServer.ViewModels
{
    /// <summary>
    /// 关键词策略（与客户端 TORTALIN.Client.KeywordStrategyViewModel 同形）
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
