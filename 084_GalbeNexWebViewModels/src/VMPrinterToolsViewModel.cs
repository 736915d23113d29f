using System.Web;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// 打印机SDK信息基类
    /// </summary>
    public class VMPrinterSdkBaseInfo
    {
        /// <summary>
        /// Fields shared by each brand's SDK settings. The Is flags are ints documented as 0 or 1,
        /// and no other value is rejected.
        /// </summary>
        public int Id { get; set; }
        public int PrinterBrand { get; set; }
        public int SdkServiceId { get; set; }
        /// <summary>
        /// 是否启动网络认证功能 0 否  1 是
        /// </summary>
        public int IsNetAuth { get; set; }
        /// <summary>
        /// 是否启用打印任务队列 0 否  1 是
        /// </summary>
        public int IsOpenPrintList { get; set; }
        /// <summary>
        /// 是否扫描到邮箱 0 否  1 是
        /// </summary>
        public int IsScanToEamil { get; set; }
    }
    /// <summary>
    /// Extra SDK settings for one brand. Reader and KMAuthType hold numeric codes as strings, so
    /// compare them as text, for example "0".
    /// </summary>
    public class VMKoniSdkInfo : VMPrinterSdkBaseInfo
    {
        public string User { get; set; }
        public string Password { get; set; }
        public string OpenAPIVersion { get; set; }
        /// <summary>
        /// 读卡器 0 否  1 是
        /// </summary>
        public string Reader { get; set; }
        /// <summary>
        /// 邮箱名称 key 0 及 value
        /// </summary>
        public string CardType1 { get; set; }
        /// <summary>
        /// ID名称 0 及 value
        /// </summary>
        public string CardType2 { get; set; }
        /// <summary>
        /// 认证模式类型 0 卡  1 ID+PIN 2 快速认证 3 启动页认证  4 输入号码
        /// </summary>
        public string KMAuthType { get; set; }
       
    }
}
