/*
 * Payload for adding a document through the SDK path. It holds the file paths, print settings and
 * page data for one document, plus an OutputList of DocumentOutputModel entries that each carry
 * their own colour type, duplex type, page size and page count.
 */
using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DocumentSdkAddModel
    {
        public int ColorType { get; set; }

        public int Copies { get; set; }

        public string DocFilePath { get; set; }

        public string DocNo { get; set; }

        public int DocumentStatus { get; set; }

        public int DocumentType { get; set; }

        public int IsOfficeCopy { get; set; }

        public int JobType { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Nothing in this class sets the list, so it stays null unless the caller fills it.
        /// </summary>
        public List<DocumentOutputModel> OutputList { get; set; }

        public int PageCount { get; set; }

        public string PageSize { get; set; }

        public int PreviewType { get; set; }

        public string PrintFilePath { get; set; }

        public int? PrinterInfoId { get; set; }

        public int SimpleDuplexType { get; set; }

        public string TxtFilePath { get; set; }

        public int UserId { get; set; }
    }
}
