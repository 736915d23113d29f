using System;
using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 分页数据模型
    /// </summary>
    [Serializable]
    public class PageDataModel<T>
    {
        /// <summary>
        /// 第几页
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 分页数据
        /// </summary>
        public List<T> Data { get; set; }
    }
}
