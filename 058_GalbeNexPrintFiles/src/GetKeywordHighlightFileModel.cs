/*
 * Protobuf message that holds one file path as field number 1.
 */
using ProtoBuf;

namespace GalbeNex.FileBackup.DTO
{
    [ProtoContract]
    public class GetKeywordHighlightFileModel
    {
        private string filePath;

        /// <summary>
        /// IsRequired makes protobuf-net always write this field.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        public string FilePath
        {
            get { return filePath; }
            set { filePath = value; }
        }
    }
}
