// Stand-in for the ABBYY OCR engine wrapper (not served): one file waiting for recognition, and its outcome.
namespace GalbeNex.OCR.Bll
{
    public class PendingFile
    {
        public int DocId { get; set; }

        public string FileNo { get; set; }

        public int FileBackupServerId { get; set; }

        /// <summary>
        /// Local file to recognise.
        /// </summary>
        public string FilePath { get; set; }

        public bool IsHorizontal { get; set; }

        /// <summary>
        /// Text file written by the engine (set when the file is processed).
        /// </summary>
        public string TargetFilePath { get; set; }

        /// <summary>
        /// True when the engine wrote TargetFilePath.
        /// </summary>
        public bool Result { get; set; }
    }
}
