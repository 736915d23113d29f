/*
 * Carries the print inputs: an optional printer Id, a colour type, and the page size as a name
 * plus width and height. It also holds the page count and number of copies.
 */
namespace GalbeNex.DriveServer.ViewModels
{
    /// <summary>
    /// 计算单价参数
    /// </summary>
    public class DocumentPrintParamModel
    {
        public int? PrinterInfoId { get; set; }

        public int ColorType { get; set; }

        public string PageSize { get; set; }

        public int PageWidth { get; set; }

        public int PageHeight { get; set; }

        public int PageCount { get; set; }

        public int Copies { get; set; }
    }
}
