/*
 * Protobuf contract naming a printer by int id and by string name, plus a list of ints, with no
 * required fields.
 */
using System.Collections.Generic;

using ProtoBuf;

namespace GalbeNex.Print.DTO {
    [ProtoContract]
    public class PrintDocModel {
        /// <summary>
        /// 打印機ID
        /// </summary>
        [ProtoMember(1)]
        public int PrinterId { get; set; }

        [ProtoMember(2)]
        public string PrinterName { get; set; }

        [ProtoMember(3)]
        public List<int> List { get; set; }
    }
}
