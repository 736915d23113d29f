using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印服务注册Model 2016/2/27
    /// </summary>
    public class PrintRegisterModel
    {
        /// <summary>
        /// 打印服务Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 服务器名称
        /// </summary>
        [Required]
        public string MachineName { get; set; } 
        /// <summary>
        /// 服务器IP地址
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
