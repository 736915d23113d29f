using System;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Health snapshot of one server. Ratios, sizes and times are preformatted strings, so they are
    /// shown as given and must be parsed before any sorting or arithmetic.
    /// </summary>
    [Serializable]
    public class ServerInfo
    {
        public int Id { get; set; }
        /// <summary>
        /// 服务器名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 服务器IP地址或域名
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// CPU数量
        /// </summary>
        public int CPUCount { get; set; }
        /// <summary>
        /// CPU使用率
        /// </summary>
        public string CPURatio { get; set; }
        /// <summary>
        /// 内存大小
        /// </summary>
        public string RAMSize { get; set; }
        /// <summary>
        /// 内存使用率
        /// </summary>
        public string RAMRatio { get; set; }
        /// <summary>
        /// 服务器启动时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 服务器运行时间
        /// </summary>
        public string RunTime { get; set; }
        /// <summary>
        /// 磁盘占用信息
        /// </summary>
        public string DiskInfo { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }
    }
}
