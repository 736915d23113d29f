namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Request to check whether a job may print. ColorType is documented as 0 or 1 here, while
    /// PrintDocumentInfo also uses 2 for colour duplex, so map the value when copying between the
    /// two.
    /// </summary>
    public class PrintVerificationInfo
    {
        /// <summary>
        /// 计划打印的打印机
        /// </summary>
        public int PrinterInfoId { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 份数
        /// </summary>
        public int Copies { get; set; }
        /// <summary>
        /// 0为黑白，1为彩色
        /// </summary>
        public int ColorType { get; set; }
        /// <summary>
        /// 用户的金额
        /// </summary>
        public int UserAmount { get; set; }
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 纸张大小
        /// </summary>
        public string PageSize { get; set; }
        /// <summary>
        /// 纸张方向 1：横装（Landscape） 0：竖装（Portrait）
        /// </summary>
        public int PrintDirection { get; set; }
    }
}
