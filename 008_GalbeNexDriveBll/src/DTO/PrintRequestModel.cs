/*
 * A full print request for one job. It carries the user and document identity, the print and text
 * file paths, the client printer and driver names, page layout and copies, and the target service,
 * printer and project. It also holds the approval and watermark settings. All are plain properties
 * with no checks, so unset numbers are 0 and unset strings are null.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 打印请求
    /// </summary>
    public class PrintRequestModel
    {
        public int UserId { get; set; }

        public string DocNo { get; set; }

        public string DocName { get; set; }

        public string PrintDocument { get; set; }

        public int DocumentType { get; set; }

        public string PrintType { get; set; }

        /// <summary>
        /// This is an int, so a Color enum value (1 black, 2 colour) must be cast to it. Nothing
        /// here checks the range.
        /// </summary>
        public int Color { get; set; }

        public int Duplex { get; set; }

        public int Orientation { get; set; }

        public string PageSize { get; set; }

        public int PageWidth { get; set; }

        public int PageHeight { get; set; }

        public int PageCount { get; set; }

        public int Copies { get; set; }

        public int DefaultSource { get; set; }

        public string PrintFilePath { get; set; }

        public string TxtFilePath { get; set; }

        public string ClientPrinterName { get; set; }

        public string ClientDriverName { get; set; }

        public string DriveDefaultPagesize { get; set; }

        public int PrintServiceId { get; set; }

        public int ProjectId { get; set; }

        public int IsApproval { get; set; }

        public string Reason { get; set; }

        public int ApproverId { get; set; }

        public int IsWatermark { get; set; }

        public int PrinterID { get; set; }

        public string PrinterName { get; set; }

        public string SaveDocument { get; set; }
    }
}
