/*
 * Command data for an OCR conversion, naming the document, file number, backup service and source
 * file.
 */
namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// OCR转换命令
    /// </summary>
    public class OCRConvertCommand
    {
        public int DocId { get; set; }

        public string FileNo { get; set; }

        public int BackupServiceId { get; set; }

        /// <summary>
        /// Path of the file that is to be converted.
        /// </summary>
        public string OriginFilePath { get; set; }

        public bool IsHorizontal { get; set; }
    }
}
