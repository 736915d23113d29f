namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// A count for one ServiceType. The codes run from 1 to 6, as listed below.
    /// </summary>
    public class ServiceAuthModel
    {
        /// <summary>
        /// 配置类型
        /// 1-打印服务（系统）
        /// 2-打印机控制服务（SDK）
        /// 3-刷卡服务
        /// 4-邮件打印服务（Mail）
        /// 5-数据交换服务（FTP）
        /// 6-移动打印服务（AirPrint）
        /// </summary>
        public int ServiceType { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Count { get; set; }
    }
}
