/*
 * Carries one print job as plain properties for JSON: document identity, page geometry and count,
 * print options as integer codes, the file paths, and the approval, watermark and secrecy flags.
 * Values are neither computed nor validated, so unset ints go out as 0.
 */
namespace IxteZa
{
    /// <summary>
    /// A document submitted to the Drive server's Print/SubmitDocument (Windows mode, port 5002).
    /// </summary>
    public class SubmitDocumentModel_windows
    {
        public int UserId { get; set; }

        public string DocNo { get; set; }

        public string Name { get; set; }

        public int DocumentType { get; set; }

        public int ColorType { get; set; }

        public int SimpleDuplexType { get; set; }

        public int PrintDirection { get; set; }

        public string PageSize { get; set; }

        public int PageWidth { get; set; }

        public int PageHeight { get; set; }

        public int PageCount { get; set; }

        public int Copies { get; set; }

        public int PaperSource { get; set; }

        public string PrintFilePath { get; set; }

        public string DocFilePath { get; set; }

        public string TxtFilePath { get; set; }

        public string ClientPrinterName { get; set; }

        public string ClientPrinterDrive { get; set; }

        public int PrintServiceId { get; set; }

        /// <summary>
        /// ProjectInfoId, ApprovalUserId and PrinterInfoId are nullable, so Newtonsoft.Json writes
        /// them as null when unset, while every other int defaults to 0.
        /// </summary>
        public int? ProjectInfoId { get; set; }

        public int IsApproval { get; set; }

        public int? ApprovalUserId { get; set; }

        public string ApprovalText { get; set; }

        public int IsWatermark { get; set; }

        public int? PrinterInfoId { get; set; }

        public int IsSecret { get; set; }

        public string PrinterName { get; set; }
    }
}
