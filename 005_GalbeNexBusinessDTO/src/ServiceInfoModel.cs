using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 服务数据模型
    /// </summary>
    [Serializable]
    public class ServiceInfoModel
    {
        /// <summary>
        /// 服务编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 服务类型
        /// 1-打印服务（系统）
        /// 2-打印机控制服务（SDK）
        /// 3-刷卡服务
        /// 4-邮件打印服务（Mail）
        /// 5-数据交换服务（FTP）
        /// </summary>
        public int ServiceType { get; set; }
        /// <summary>
        /// 服务名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 服务器名
        /// </summary>
        public string MachineName { get; set; }
        /// <summary>
        /// 服务器IP地址
        /// </summary>
        public string IpAddress { get; set; }
        /// <summary>
        /// 服务器端口号
        /// </summary>
        public int Port { get; set; }
        /// <summary>
        /// 序列号
        /// </summary>
        public string SerialNumber { get; set; }
        /// <summary>
        /// Ftp默认密码
        /// </summary>
        public string FtpPwd { get; set; }
    }
}
