using System;

namespace TORTALIN.Client
{
    /// <summary>
    /// 打印结果DTO
    /// </summary>
    public class PrintResultDto
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        public DateTime AddDateTime { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 单据号
        /// </summary>
        public string DocNo { get; set; }

        /// <summary>
        /// 虚文档方案
        /// </summary>
        public int FalseLevel { get; set; }

        /// <summary>
        /// IP
        /// </summary>
        public string Ip { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        public int IsSuccess { get; set; }

        /// <summary>
        /// MAC
        /// </summary>
        public string MAC { get; set; }

        /// <summary>
        /// 计算机名
        /// </summary>
        public string PcName { get; set; }

        /// <summary>
        /// 文档名称
        /// </summary>
        public string DocName { get; set; }
    }
}
