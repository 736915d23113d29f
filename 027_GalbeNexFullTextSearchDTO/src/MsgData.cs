/*
 * Defines the message envelope and its command and status codes. A sender sets Cmd, Status, Id and
 * Error, calls SetData to protobuf-serialize a model into the Data payload, and then calls
 * Serialize to turn the whole envelope into bytes. A receiver calls MsgData.Deserialize on those
 * bytes, then calls GetData with the same model type to decode the payload. The enums are stored
 * as plain int fields, and the properties cast them. Both serialization helpers swallow exceptions
 * and return null or default instead of throwing.
 */
using System;
using System.IO;
using ProtoBuf;

namespace GalbeNex.FullTextSearch.DTO
{
    /// <summary>
    /// These numeric values travel in MsgData as integers, so renumbering them breaks existing
    /// peers.
    /// </summary>
    public enum MsgCmd
    {
        /// <summary>
        /// 没有任何命令
        /// </summary>
        None = 0,
        /// <summary>
        /// 登录
        /// </summary>
        Login = 1,
        /// <summary>
        /// 退出
        /// </summary>
        Logout = 2,
        /// <summary>
        /// 索引
        /// </summary>
        CreateIndex = 3,
        /// <summary>
        /// 查询
        /// </summary>
        TextSearch = 4,
    }

    /// <summary>
    /// Travels as an integer like MsgCmd, so these values must stay stable.
    /// </summary>
    public enum MsgStatus
    {
        /// <summary>
        /// 没有任何状态
        /// </summary>
        None = 0,
        /// <summary>
        /// 成功
        /// </summary>
        OK = 1,
        /// <summary>
        /// 错误
        /// </summary>
        Error = 2,
        /// <summary>
        /// 服务器出错
        /// </summary>
        ServerError = 3,
        /// <summary>
        /// 需要登录
        /// </summary>
        NeedLogin = 4,
        /// <summary>
        /// 需要权限及 Ticket
        /// </summary>
        NeedAuth = 5,
        /// <summary>
        /// 未知的错误
        /// </summary>
        Unknown = 6,
    }

    [Serializable]
    [ProtoContract]
    public class MsgData
    {
        /// <summary>
        /// Raw ints keep whatever number arrives; the Cmd and Status properties cast without
        /// validation, unlike GetCmd and GetStatus, which map unknown values to None.
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        private int cmd = default(int);

        [ProtoMember(2)]
        private int status = default(int);

        [ProtoMember(3)]
        private int id = default(int);

        [ProtoMember(4)]
        private string error = default(string);

        /// <summary>
        /// Only the Data setter updates this field, so after SetData it equals the payload length,
        /// or 0 when there is no payload.
        /// </summary>
        [ProtoMember(5)]
        private int dataLength = default(int);

        [ProtoMember(6)]
        private byte[] data = default(byte[]);

        public MsgCmd Cmd
        {
            get
            {
                return (MsgCmd)cmd;
            }
            set
            {
                cmd = (int)value;
            }
        }

        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public MsgStatus Status
        {
            get
            {
                return (MsgStatus)status;
            }
            set
            {
                status = (int)value;
            }
        }

        public string Error
        {
            get
            {
                return error;
            }
            set
            {
                error = value;
            }
        }

        public int DataLength
        {
            get
            {
                return dataLength;
            }
        }

        public byte[] Data
        {
            get
            {
                return data;
            }
            private set
            {
                data = value;
                // A null payload, for example after a failed serialization, records length 0.
                if (data == null)
                {
                    dataLength = 0;
                }
                else
                {
                    dataLength = data.Length;
                }
            }
        }

        /// <summary>
        /// A null model or a serializer exception leaves Data null and DataLength 0.
        /// </summary>
        public void SetData<T>(T model)
        {
            Data = Serialize<T>(model);
        }

        /// <summary>
        /// T must match the type given to SetData; an empty payload or a decoding failure yields
        /// default(T).
        /// </summary>
        public T GetData<T>()
        {
            return Deserialize<T>(Data);
        }

        /// <summary>
        /// Clears only Cmd, Status and Error; Id, Data and DataLength keep their old values when
        /// the object is reused.
        /// </summary>
        public void Rest()
        {
            Cmd = MsgCmd.None;
            Status = MsgStatus.None;
            Error = null;
        }

        /// <summary>
        /// Returns null for null, empty or undecodable input rather than throwing.
        /// </summary>
        public static MsgData Deserialize(byte[] buffer)
        {
            return Deserialize<MsgData>(buffer);
        }

        public byte[] Serialize()
        {
            return Serialize<MsgData>(this);
        }

        private static T Deserialize<T>(byte[] buffer)
        {
            T obj = default(T);
            // A null or zero-length buffer is treated as nothing to decode, and the serializer is
            // never called for it.
            if (buffer != null && buffer.Length > 0)
            {
                // Any exception is discarded, so callers see only default(T) and cannot tell a
                // failure from an empty message.
                try
                {
                    using (MemoryStream ms = new MemoryStream(buffer))
                    {
                        obj = Serializer.Deserialize<T>(ms);
                    }
                }
                catch
                {

                }
            }
            return obj;
        }

        private static byte[] Serialize<T>(T model)
        {
            byte[] buffer = null;
            if (model != null)
            {
                try
                {
                    // ToArray copies exactly the bytes written, so the array length equals the
                    // serialized size.
                    using (var ms = new MemoryStream())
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
