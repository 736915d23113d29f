/*
 * Protobuf contract with a required int page count, a page size as text and an int direction.
 * Field numbers 1 to 3 fix its wire layout.
 */
using ProtoBuf;

namespace GalbeNex.Print.DTO {
    [ProtoContract]
    public class PdfInfoModel {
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
    }
}
