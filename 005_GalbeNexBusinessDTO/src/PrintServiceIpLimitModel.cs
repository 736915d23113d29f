namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// ip限制数据模型（更新打印服务地址ip）
    /// </summary>
    public class PrintServiceIpLimitModel
    {
        /// <summary>
        /// 起始IP
        /// </summary>
        public string BeginIp { get; set; }
        /// <summary>
        /// 终止IP
        /// </summary>
        public string EndIp { get; set; } 
    }
}
