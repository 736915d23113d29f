/*
 * Holds the parameters of a create-index request as a protobuf-net contract, with each property
 * bound to a fixed field number that serialized messages depend on.
 */
using ProtoBuf;
using System;

namespace GalbeNex.FullTextSearch.DTO
{
    /// <summary>
    /// 创建索引参数
    /// </summary>
    [ProtoContract]
    public class CreateIndexModel
    {
        /// <summary>
        /// IsRequired makes protobuf-net write DocId even when it is 0, a default it would
        /// otherwise omit.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public int DocId { get; set; }

        /// <summary>
        /// 文档编号/文档名称
        /// </summary>
        [ProtoMember(2)]
        public string DocNo { get; set; }

        /// <summary>
        /// 文本文件路径
        /// </summary>
        [ProtoMember(3)]
        public string TxtFilePath { get; set; }

        [ProtoMember(4)]
        public int FileBackupServiceId { get; set; }

        /// <summary>
        /// 首次创建时间
        /// </summary>
        [ProtoMember(5)]
        public DateTime CreateTime { get; set; }
    }
}
