using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class KeywordInfoPageparamDalModel : PageDataParamDalModel
    {
        /// <summary>
        /// Priority and Count below are plain ints, so when not set they read 0, and 0 is also the
        /// highest priority value.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// A list here, unlike the single int in KeywordInfoDalModel.
        /// </summary>
        public List<int> Department_Id { get; set; }

        /// <summary>
        /// 关键词_1
        /// </summary>
        public string KeyInfo_1 { get; set; }

        /// <summary>
        /// 关键词_2
        /// </summary>
        public string KeyInfo_2 { get; set; }

        /// <summary>
        /// 关键词_3
        /// </summary>
        public string KeyInfo_3 { get; set; }

        /// <summary>
        /// 优先级 0最高  -1 最低
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// 抓取次数
        /// </summary>
        public int Count { get; set; }
    }
}
