using ProtoBuf;

namespace GalbeNex.Print.DTO {
    /// <summary>
    /// Tag numbers are the wire identity; renumbering breaks exchange with the other side.
    /// </summary>
    [ProtoContract]
    public class PrinterModel {
        /// <summary>
        /// 打印機名稱
        /// </summary>
        [ProtoMember(1)]
        public string Name { get; set; }

        /// <summary>
        /// 打印機驅動名稱
        /// </summary>
        [ProtoMember(2)]
        public string Drive { get; set; }

        /// <summary>
        /// 打印機所在部門
        /// </summary>
        [ProtoMember(3)]
        public string Address { get; set; }

        /// <summary>
        /// 是否彩色
        /// </summary>
        [ProtoMember(4)]
        public int IsColor { get; set; }

        /// <summary>
        /// 是否支持雙面打印
        /// </summary>
        [ProtoMember(5)]
        public int IsDuplex { get; set; }

        /// <summary>
        /// 打印機所屬PrintService
        /// </summary>
        [ProtoMember(6)]
        public int PrintServiceId { get; set; }
    }
}
