namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// A price list. The prices and IsDefault are strings, so their format is not checked here. Id
    /// is an int and cannot be absent, so a new list arrives with 0.
    /// </summary>
    public class PriceInfo
    {
        /// <summary>
        /// 数据Id 新增时无该数据
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 价格表名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 打印黑白
        /// </summary>
        public string PrintBlack { get; set; }
        /// <summary>
        /// 打印彩色
        /// </summary>
        public string PrintColor { get; set; }
        /// <summary>
        /// 复印黑白
        /// </summary>
        public string CopyBlack { get; set; }
        /// <summary>
        /// 复印彩色
        /// </summary>
        public string CopyColor { get; set; }
        /// <summary>
        /// 扫描
        /// </summary>
        public string Scan { get; set; }
        /// <summary>
        /// 是否默认价格表
        /// </summary>
        public string IsDefault { get; set; }
        /// <summary>
        /// 操作人Id
        /// </summary>
        public int OperationUserId { get; set; }
    }
}
