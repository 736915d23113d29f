using System;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// SDk注册Model 2016/2/27
    /// </summary>
    [Serializable]
    public class SdkRegisterModel
    {
        /// <summary>
        /// 打印服务Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 打印机品牌
        /// </summary>
        [Required]
        public int PrinterBrand { get; set; }
        /// <summary>
        /// 打印机名
        /// </summary>
        [Required]
        public string MachineName { get; set; } 
        /// <summary>
        /// 打印机IP地址
        /// </summary>
        [Required]
        public string IpAddress { get; set; } 
        /// <summary>
        /// 端口
        /// </summary>
        public int Port { get; set; } 
        /// <summary>
        /// 序列号
        /// </summary>
        [Required]
        public string SerialNumber { get; set; } 
    }
}
