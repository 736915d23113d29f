/*
 * Protobuf contract pairing a required 64-bit index with an optional int size.
 */
using ProtoBuf;

namespace GalbeNex.Print.DTO {
    [ProtoContract]
    public class GetFileDataModel {
        [ProtoMember(1, IsRequired = true)]
        public long Index { get; set; }

        [ProtoMember(2)]
        public int DataSize { get; set; }
    }
}
