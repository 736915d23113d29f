using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 加载服务器信息数据模型 2016/2/26
    /// </summary>
    public class ServerInfoModel
    {
        /// <summary>
        /// 服务器主键ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 服务器名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// IP地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// CPU核心个数
        /// </summary>
        public int CPUCount { get; set; } 
        /// <summary>
        /// cpu使用率
        /// </summary>
        public float CPURatio { get; set; }
        /// <summary>
        /// 内存大小
        /// </summary>
        public long RAMSize { get; set; }
        /// <summary>
        /// 内存使用率
        /// </summary>
        public float RAMRatio { get; set; }
        /// <summary>
        /// 服务器启动时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 服务器运行时间
        /// </summary>
        public long RunTime { get; set; }
        /// <summary>
        /// 磁盘分区
        /// </summary>
        public string DiskInfo { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    } 
}
