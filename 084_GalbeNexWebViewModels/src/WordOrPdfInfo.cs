namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Layout facts for one Word or PDF document. ServiceId corresponds to PrintServiceId on the
    /// job types.
    /// </summary>
    public class WordOrPdfInfo
    {
        /// <summary>
        /// 页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 纸张型号
        /// </summary>
        public string PageSize { get; set; }
        /// <summary>
        /// 纸张方向 1：横装（Landscape） 0：竖装（Portrait）
        /// </summary>
        public int PrintDirection { get; set; }
        /// <summary>
        /// 文档名称
        /// </summary>
        public string DocName { get; set; }

        /// <summary>
        /// 打印服务Id
        /// </summary>
        public int ServiceId { get; set; }
    }
}
