using ProtoBuf;
using System;

namespace GalbeNex.Logs.DTO
{
    /// <summary>
    /// 日志信息模型
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class LogInfoModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        [ProtoMember(1)]
        public int Id { get; set; }

        /// <summary>
        /// 类型（LogType）
        /// </summary>
        [ProtoMember(2, IsRequired = true)]
        public int Type { get; set; }

        /// <summary>
        /// 级别（LogLevel）
        /// </summary>
        [ProtoMember(3)]
        public int Level { get; set; }

        /// <summary>
        /// 线程ID
        /// </summary>
        [ProtoMember(4)]
        public int ThreadId { get; set; }

        /// <summary>
        /// 记录日期
        /// </summary>
        [ProtoMember(5)]
        public DateTime Time { get; set; }

        /// <summary>
        /// 客户端名称
        /// </summary>
        [ProtoMember(6)]
        public string MachineName { get; set; }

        /// <summary>
        /// 客户端地址
        /// </summary>
        [ProtoMember(7)]
        public string Address { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        [ProtoMember(8)]
        public string Msg { get; set; }
    }
}
