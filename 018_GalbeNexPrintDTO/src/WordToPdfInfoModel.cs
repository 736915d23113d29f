using ProtoBuf;

namespace GalbeNex.Print.DTO {
    /// <summary>
    /// Tags 1 to 3 match PdfInfoModel. Reading a PdfInfoModel payload as this type leaves
    /// PdfFileName and TxtFileName null, and the reverse skips tags 4 and 5.
    /// </summary>
    [ProtoContract]
    public class WordToPdfInfoModel {
        /// <summary>
        /// 總頁數
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public int PageCount { get; set; }

        /// <summary>
        /// 頁面大小
        /// </summary>
        [ProtoMember(2)]
        public string PageSize { get; set; }

        /// <summary>
        /// 頁面方向
        /// </summary>
        [ProtoMember(3)]
        public int PrintDirection { get; set; }

        /// <summary>
        /// Pdf文件名稱
        /// </summary>
        [ProtoMember(4)]
        public string PdfFileName { get; set; }

        /// <summary>
        /// Txt文件名稱
        /// </summary>
        [ProtoMember(5)]
        public string TxtFileName { get; set; }
    }
}
