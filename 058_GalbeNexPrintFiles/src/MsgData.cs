/*
 * Defines the command and status codes and the protobuf envelope exchanged with the server. The
 * envelope's payload bytes hold a second, separately serialized model: SetData and GetData handle
 * that inner layer, while Serialize and Deserialize handle the whole envelope. Failed or empty
 * serialization yields null, and failed deserialization yields default, instead of throwing.
 */
using System;

using ProtoBuf;
using System.IO;

namespace GalbeNex.FileBackup.DTO
{
    /// <summary>
    /// Stored as a plain int in MsgData and cast back without a range check, so unknown numbers
    /// from the wire become undefined enum values.
    /// </summary>
    public enum MsgStatus
    {
        None = 0,
        OK = 1,
        Error = 2,

        // 服务器错误
        ServerError = 3,

        // 没有登录，先登录
        NeedLogin = 4,

        // 没有权限
        NeedAuth = 5,

        Unknown = 6,

        // 文件备份服务器(076)对同一状态的叫法：与日志服务器(106)在同一处所用的 OK/ServerError/NeedLogin/Unknown 同值
        Succ = OK,
        /// <summary>
        /// Each alias shares its value, so a status compared with OK also matches Succ.
        /// </summary>
        Exception = ServerError,
        TokenError = NeedLogin,
        NotSupport = Unknown,
    }

    public enum MsgCmd
    {
        None = 0,
        Login = 1,
        Logout = 2,
        CreateFile = 3,
        UploadFileData = 4,
        CloseFile = 5,
        OpenFile = 6,
        GetFileData = 7,
        DeleteFile = 8,

        // 文件备份服务器(076)专用命令；从 15 起编号，不与打印服务器的 9–14 (GalbeNex.Print.DTO.MsgCmd) 重号
        DeleteOpenFile = 15,
        DownLoadOCRFile = 16,
        GetKeywordHighlightFile = 17,
        GetLocalFilePath = 18,
        IsExistFile = 19,
        HeartBeat = 20,
    }

    [Serializable]
    [ProtoContract]
    public class MsgData
    {
        /// <summary>
        /// The wire fields are private ints and strings, and the public properties cast the enums
        /// to and from them.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        private int cmd;
        [ProtoMember(2)]
        private int status;
        [ProtoMember(3)]
        private int id;
        [ProtoMember(4)]
        private string error;
        /// <summary>
        /// Locally, only the Data setter updates this; after deserialization it holds whatever the
        /// sender wrote.
        /// </summary>
        [ProtoMember(5)]
        private int dataLength;
        [ProtoMember(6)]
        private byte[] data;

        public MsgCmd Cmd
        {
            get { return (MsgCmd)cmd; }
            set { cmd = (int)value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public MsgStatus Status
        {
            get { return (MsgStatus)status; }
            set { status = (int)value; }
        }

        public string Error
        {
            get { return error; }
            set { error = value; }
        }

        public int DataLength
        {
            get { return dataLength; }
        }

        public byte[] Data
        {
            get { return data; }
            // Keeps dataLength equal to the payload size, with 0 for null.
            private set
            {
                data = value;
                if (data == null)
                    dataLength = 0;
                else
                    dataLength = data.Length;
            }
        }

        /// <summary>
        /// A null model or a serialization failure leaves Data null and DataLength 0.
        /// </summary>
        public void SetData<T>(T model)
        {
            Data = Serialize<T>(model);
        }

        /// <summary>
        /// An empty payload or a decode failure returns default(T): null for classes and 0 for
        /// long.
        /// </summary>
        public T GetData<T>()
        {
            return Deserialize<T>(Data);
        }

        /// <summary>
        /// Resets Cmd, Status and Error but leaves Id and Data, so a reused message still carries
        /// the old payload until SetData replaces it.
        /// </summary>
        public void Rest()
        {
            Cmd = MsgCmd.None;
            Status = MsgStatus.None;
            Error = null;
        }

        /// <summary>
        /// Returns null for a null, empty or unparseable buffer.
        /// </summary>
        public static MsgData Deserialize(byte[] buffer)
        {
            return MsgData.Deserialize<MsgData>(buffer);
        }

        public byte[] Serialize()
        {
            return Serialize<MsgData>(this);
        }

        private static T Deserialize<T>(byte[] buffer)
        {
            T t = default(T);
            if (buffer != null && buffer.Length > 0)
            {
                try
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                    {
                        t = Serializer.Deserialize<T>(ms);
                    }
                }
                catch
                {
                }
            }
            return t;
        }

        /// <summary>
        /// Returns null for a null model; the bytes come from the MemoryStream copy after
        /// protobuf-net writes the model.
        /// </summary>
        private static byte[] Serialize<T>(T model)
        {
            byte[] buffer = null;
            if (model != null)
            {
                try
                {
                    using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                    {
                        Serializer.Serialize(ms, model);
                        buffer = ms.ToArray();
                    }
                }
                catch
                {
                }
            }
            return buffer;
        }
    }
}
