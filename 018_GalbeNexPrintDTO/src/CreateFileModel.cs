/*
 * Protobuf contract carrying a required file path string and an optional 64-bit length.
 */
using ProtoBuf;

namespace GalbeNex.Print.DTO {
    [ProtoContract]
    public class CreateFileModel {
        [ProtoMember(1, IsRequired = true)]
        public string FilePath { get; set; }

        [ProtoMember(2)]
        public long FileLength { get; set; }
    }
}
