/*
 * Protobuf contract for a chunk of bytes, keyed by a required 64-bit index, whose DataLength is
 * set independently of Data.
 */
using ProtoBuf;

namespace GalbeNex.Print.DTO {
    [ProtoContract]
    public class FileDataModel {
        [ProtoMember(1, IsRequired = true)]
        public long Index { get; set; }

        [ProtoMember(2)]
        public int DataLength { get; set; }

        [ProtoMember(3)]
        public byte[] Data { get; set; }
    }
}
