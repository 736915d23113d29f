using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 服务器信息模型
    /// </summary>
    [Serializable]
    public class ServerInfoParamModel
    {
        /// <summary>
        /// 服务器名称
        /// </summary>
        [Required]
        public string Name { get; set; }
        /// <summary>
        /// 服务器Ip地址
        /// </summary>
        [Required]
        public string Address { get; set; }
        /// <summary>
        /// CPU核心个数
        /// </summary>
        public int CPUCount { get; set; }
        /// <summary>
        /// cpu使用率(值为1.0)
        /// </summary>
        public float CPURatio { get; set; }
        /// <summary>
        /// 内存大小
        /// </summary>
        public long RAMSize { get; set; }
        /// <summary>
        /// 内存使用率(值为1.0)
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
        /// 序列号
        /// </summary>
        [Required]
        public string SerialNumber { get; set; } 
        /// <summary>
        /// 磁盘信息列表
        /// </summary>
        public List<DiskInfoParamModel> DiskInfoList { get; set; }

    }
}
