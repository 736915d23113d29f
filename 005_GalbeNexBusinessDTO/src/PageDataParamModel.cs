using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 分页参数数据模型
    /// </summary>
    [Serializable]
    public class PageDataParamModel
    {
        /// <summary>
        /// 第几页
        /// </summary>
        [Min(1)]
        public int PageIndex { get; set; }

        /// <summary>
        /// 每页大小
        /// </summary>
        [Min(1)]
        public int PageSize { get; set; }

        /// <summary>
        /// 排序的字段
        /// </summary>
        public string OrderBy { get; set; }

        /// <summary>
        /// 是否是降序  true 表示降序  false表示升序
        /// </summary>
        public bool IsDesc { get; set; }
    }
}
