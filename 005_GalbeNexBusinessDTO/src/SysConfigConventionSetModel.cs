namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 系统配置常规设置数据模型（2016/4/12）
    /// </summary>
    public class SysConfigConventionSetModel
    {
        /// <summary>
        ///  审批外出时间
        /// </summary>
        public int AccreditOut { get; set; }
        /// <summary>
        /// 打印超时时间(单位：分钟)
        /// </summary>
        public int PrintTimeout { set; get; } 
    }
}
