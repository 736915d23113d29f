namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// A print service with its backup and filter settings. MainId is an int and cannot be null, so
    /// "not empty" in its summary means non-zero.
    /// </summary>
    public class PrintServiceInfo : ServiceInfo
    {
        /// <summary>
        /// 是否备用
        /// </summary>
        public int IsBackup { get; set; }
        /// <summary>
        /// 主服务Id，如果此字段不为空则为备用服务
        /// </summary>
        public int MainId { get; set; }

        /// <summary>
        /// 是否启用白名单或黑名单  1 启用 0 不启用
        /// </summary>
        public int IsEnabledFilter { get; set; }
        /// <summary>
        /// 列表类型  0 ： 白名单   1 ： 黑名单
        /// </summary>
        public int ListType { get; set; }
        /// <summary>
        /// 名单列表内容类型 0 ： 用户    1 ： 机构
        /// </summary>
        public int ListContentType { get; set; }
    }
}
