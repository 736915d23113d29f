/*
 * Names an existing document by Id and carries new file paths, document and preview types, and
 * optional file and print service ids for it.
 */
namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DocumentSdkUpdatePathModel
    {
        public string DocFilePath { get; set; }

        public int DocumentType { get; set; }

        public int? FileServiceId { get; set; }

        /// <summary>
        /// Id picks the document that the other fields apply to.
        /// </summary>
        public int Id { get; set; }

        public int PreviewType { get; set; }

        public string PrintFilePath { get; set; }

        public int? PrintServiceId { get; set; }

        public string TxtFilePath { get; set; }
    }
}
