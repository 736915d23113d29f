/*
 * Carries a text search request, serialized with protobuf-net, made of a keyword, an optional
 * creation-date range, paging values and a sort direction.
 */
using ProtoBuf;
using System;

namespace GalbeNex.FullTextSearch.DTO
{
    [ProtoContract]
    public class TextSearchParamModel
    {
        /// <summary>
        /// Marked required, so protobuf-net always emits this field rather than treating it as
        /// optional.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public string Keyword { get; set; }

        /// <summary>
        /// When left null, BeginDate and EndDate are omitted from the serialized message.
        /// </summary>
        [ProtoMember(2)]
        public DateTime? BeginDate { get; set; }

        [ProtoMember(3)]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// 页数
        /// </summary>
        [ProtoMember(4)]
        public int PageIndex { get; set; }

        /// <summary>
        /// 每页个数个数
        /// </summary>
        [ProtoMember(5)]
        public int PageSize { get; set; }

        /// <summary>
        /// 是否按照首次创建时间倒序
        /// </summary>
        [ProtoMember(6)]
        public bool IsDesc { get; set; }
    }
}
