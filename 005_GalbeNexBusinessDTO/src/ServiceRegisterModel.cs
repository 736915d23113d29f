using System;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机注册Model 2016/2/27
    /// </summary>
    [Serializable]
    public class ServiceRegisterModel 
    {
        /// <summary>
        /// 打印服务Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 服务类型
        /// 2-打印机控制服务（SDK）
        /// 3-刷卡服务
        /// 4-邮件打印服务（Mail）
        /// 5-数据交换服务（FTP）
        /// 6-移动打印服务（AirPrint）
        /// </summary>
        [Required]
        public int ServiceType { get; set; }
        /// <summary>
        /// 打印服务器名称
        /// </summary>
        [Required]
        public string MachineName { get; set; } 
        /// <summary>
        /// IP地址
        /// </summary>
        [Required]
        public string IpAddress { get; set; } 
        /// <summary>
        /// 端口号
        /// </summary>
        public int Port { get; set; } 
        /// <summary>
        /// 序列号
        /// </summary>
        [Required]
        public string SerialNumber { get; set; } 
    }
}
