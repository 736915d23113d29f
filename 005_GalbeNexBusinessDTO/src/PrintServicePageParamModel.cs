namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印服务分页PageParam 2016/2/15
    /// </summary>
    public class PrintServicePageParamModel 
        : PageDataParamModel
    {
        /// <summary>
        /// 服务器配置名称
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
    }
}
