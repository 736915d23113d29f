using ProtoBuf;
using System;
using System.Collections.Generic;

namespace GalbeNex.Logs.DTO
{
    /// <summary>
    /// 页数据模型
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class PageDataModel<T>
    {
        /// <summary>
        /// 页号
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public int PageIndex { get; set; }

        /// <summary>
        /// 页大小
        /// </summary>
        [ProtoMember(2)]
        public int PageSize { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        [ProtoMember(3)]
        public int TotalCount { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        [ProtoMember(4)]
        public List<T> Data { get; set; }
    }
}
