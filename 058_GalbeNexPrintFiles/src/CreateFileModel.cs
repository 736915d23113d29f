/*
 * Holds the remote path and total byte length that SendFile sends in a CreateFile request;
 * protobuf field 1 (the path) is required, field 2 carries the length.
 */
using ProtoBuf;

namespace GalbeNex.FileBackup.DTO
{
    [ProtoContract]
    public class CreateFileModel
    {
        private string filePath;
        private long fileLength;

        [ProtoMember(1, IsRequired = true)]
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }

        [ProtoMember(2)]
        public long FileLength
        {
            get { return fileLength; }
            set { fileLength = value; }
        }
    }
}
