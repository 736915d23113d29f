/*
 * Carries one chunk of file content: Index is its offset in the file and DataLength the count of
 * valid bytes in Data. GetFile writes exactly DataLength bytes at Index, and SendFile fills
 * DataLength from its Read.
 */
using System;

using ProtoBuf;

namespace GalbeNex.FileBackup.DTO
{
    [ProtoContract]
    public class FileDataModel
    {
        private long index;
        private int dataLength;
        private byte[] data;

        [ProtoMember(1, IsRequired = true)]
        public long Index
        {
            get { return index; }
            set { index = value; }
        }

        [ProtoMember(2)]
        public int DataLength
        {
            get { return dataLength; }
            set { dataLength = value; }
        }

        [ProtoMember(3)]
        public byte[] Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
