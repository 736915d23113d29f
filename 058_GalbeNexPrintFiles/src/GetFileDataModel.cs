/*
 * Describes a chunk request by offset Index and size DataSize; GetFile sends one per chunk, and
 * SendFile reads it from replies as the next offset to upload.
 */
using System;

using ProtoBuf;

namespace GalbeNex.FileBackup.DTO
{
    [ProtoContract]
    public class GetFileDataModel
    {
        private long index;
        private int dataSize;

        [ProtoMember(1, IsRequired=true)]
        public long Index
        {
            get { return index; }
            set { index = value; }
        }

        [ProtoMember(2)]
        public int DataSize
        {
            get { return dataSize; }
            set { dataSize = value; }
        }
    }
}
