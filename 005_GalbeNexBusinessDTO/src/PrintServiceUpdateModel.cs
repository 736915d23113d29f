namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印服务更新Model 2016/2/27
    /// </summary>
    public class PrintServiceUpdateModel : ServiceInfoUpdateModel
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
        /// <summary>
        /// 邮件打印ftp默认密码
        /// </summary>
        public string FtpPwd { get; set; }
    }
}
