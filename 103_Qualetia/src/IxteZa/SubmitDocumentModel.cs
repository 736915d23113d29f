/*
 * Carries one submitted print job as plain settable properties: its identity and owner, the print
 * options as integer codes, the page count and copies, and the file path and target printer.
 * Nothing here validates the values, so unset numbers serialize as 0.
 */
namespace IxteZa
{
    /// <summary>
    /// A document submitted to the DriveClient API (Linux/MFP mode).
    /// </summary>
    public class SubmitDocumentModel
    {
        public long Id { get; set; }

        public int UserId { get; set; }

        public string DocNo { get; set; }

        public string DocName { get; set; }

        public int ColorType { get; set; }

        public int SimpleDuplexType { get; set; }

        public int PrintDirection { get; set; }

        public string PageSize { get; set; }

        public int PageCount { get; set; }

        public int Copies { get; set; }

        public string PrintFilePath { get; set; }

        public int PrinterInfoId { get; set; }

        public string PrinterName { get; set; }

        public int StapleJob { get; set; }
    }
}
