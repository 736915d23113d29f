using System;

namespace Galbenex.DriveServer.ViewModels
{
    /// <summary>
    /// 关键词（与客户端 TORTALIN.Client.KeywordInfoViewModel 同形）
    /// </summary>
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
}
