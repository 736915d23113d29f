namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印服务编辑数据模型
    /// </summary>
    public class PrintServiceModel : ServiceInfoModel
    {
        /// <summary>
        /// 是否是从服务(1-否，2-是）
        /// </summary>
        public int IsBackup { get; set; }
        /// <summary>
        /// 主服务编号
        /// </summary>
        public int? MainId { get; set; }

        /// <summary>
        /// 是否开启过滤（1-开启，2-关闭）
        /// </summary>
        public int IsEnabledFilter { get; set; } 
        /// <summary>
        /// 筛选类型(1-黑名单，2-白名单)
        /// </summary>
        public int ListType { get; set; } 
        /// <summary>
        /// 筛选内容类型（1-用户，2-部门）
        /// </summary>
        public int ListContentType { get; set; } 
    }
}
