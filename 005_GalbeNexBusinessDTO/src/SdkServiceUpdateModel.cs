namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印服务更新Model 2016/2/27
    /// </summary>
    public class SdkServiceUpdateModel : ServiceInfoUpdateModel
    {
        /// <summary>
        /// 是否是从服务(1-否，2-是）
        /// </summary>
        public int IsBackup { get; set; }
        /// <summary>
        /// 主服务编号
        /// </summary>
        public int? MainId { get; set; } 
    }
}
