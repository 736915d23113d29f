#region

using GalbeNex.Business.Enums;

#endregion

namespace GalbeNex.Print.Common
{
    /// <summary>
    ///     打印请求参数
    /// </summary>
    public class PrintParaDto
    {
        /// <summary>
        ///     文件夹地址
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        ///     打印机名称
        /// </summary>
        public string PrinterName { get; set; }

        /// <summary>
        ///     打印机驱动名称
        /// </summary>
        public string PrinterDriver { get; set; }

        /// <summary>
        ///     打印机IP地址
        /// </summary>
        public string PrinterIp { get; set; }

        /// <summary>
        ///     用户账号
        /// </summary>
        public string UserAccount { get; set; }

        /// <summary>
        ///     用户ID
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///     RAW发送打印机方式
        /// </summary>
        public int RawSendPrinterType { get; set; }

        /// <summary>
        ///     是否是SDK
        /// </summary>
        public bool IsSDK { get; set; }

        /// <summary>
        ///     文件编码
        /// </summary>
        public string DocNo { get; set; }

        /// <summary>
        ///     文件名称
        /// </summary>
        public string DocName { get; set; }

        /// <summary>
        ///     打印机品牌
        /// </summary>
        public PrinterBrand PrinterBrand { get; set; }

        /// <summary>
        ///     文件类型
        /// </summary>
        public DocumentType DocumentType { get; set; }

        /// <summary>
        ///     颜色类型
        /// </summary>
        public int ColorType { get; set; }

        /// <summary>
        ///     单双面类型
        /// </summary>
        public int SimpleDuplexType { get; set; }

        /// <summary>
        ///     打印方向
        /// </summary>
        public int PrintDirection { get; set; }

        /// <summary>
        ///     页面大小
        /// </summary>
        public string PageSize { get; set; }

        /// <summary>
        ///     打印页数
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        ///     打印份数
        /// </summary>
        public int Copies { get; set; }

        /// <summary>
        ///     进纸盒
        /// </summary>
        public int PaperSource { get; set; }

        /// <summary>
        ///     页面宽度
        /// </summary>
        public int PageW { get; set; }

        /// <summary>
        ///     页面高度
        /// </summary>
        public int PageH { get; set; }

        /// <summary>
        ///     水印内容
        /// </summary>
        public string WatermarkContent { get; set; }

        /// <summary>
        ///     水印透明度
        /// </summary>
        public int WatermarkAlpha { get; set; }

        /// <summary>
        ///     水印字体大小
        /// </summary>
        public int WatermarkFontSize { get; set; }

        /// <summary>
        ///     是否添加打印机
        /// </summary>
        public bool IsAddPrinter { get; set; }
    }
}
