using ProtoBuf;
using System;
using System.Collections.Generic;

namespace GalbeNex.Logs.DTO
{
    /// <summary>
    /// 获取列表模型
    /// </summary>
    [ProtoContract]
    public class GetPageListParamModel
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
        /// 排序字段
        /// </summary>
        [ProtoMember(3)]
        public string OrderBy { get; set; }

        /// <summary>
        /// 是否降序
        /// </summary>
        [ProtoMember(4)]
        public bool IsDesc { get; set; }

        /// <summary>
        /// 日志类型列表
        /// </summary>
        [ProtoMember(5)]
        public List<int> TypeList { get; set; }

        /// <summary>
        /// 日志级别列表
        /// </summary>
        [ProtoMember(6)]
        public List<int> LevelList { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        [ProtoMember(7)]
        public DateTime Date { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        [ProtoMember(8)]
        public string Keyword { get; set; }

        /// <summary>
        /// 开始小时
        /// </summary>
        [ProtoMember(9)]
        public int BeginHour { get; set; }

        /// <summary>
        /// 开始分钟
        /// </summary>
        [ProtoMember(10)]
        public int BeginMinute { get; set; }

        /// <summary>
        /// 开始秒
        /// </summary>
        [ProtoMember(11)]
        public int BeginSecond { get; set; }

        /// <summary>
        /// 结束小时
        /// </summary>
        [ProtoMember(12)]
        public int EndHour { get; set; }

        /// <summary>
        /// 结束分钟
        /// </summary>
        [ProtoMember(13)]
        public int EndMinute { get; set; }

        /// <summary>
        /// 结束秒
        /// </summary>
        [ProtoMember(14)]
        public int EndSecond { get; set; }
    }
}
