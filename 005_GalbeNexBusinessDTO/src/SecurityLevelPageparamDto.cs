namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 安全等级PageParam
    /// </summary>
    public class SecurityLevelPageparamDto : PageDataParamModel
    {
        /// <summary>
        /// 等级编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 是否开启密级监控
        /// </summary>
        public int IsOpenMonitor { get; set; }
    }
}
