/*
 * Carries one log-service message as a protobuf-net envelope: a command, a status, an id, an error
 * text and an opaque byte payload. A sender fills the header, calls SetData to turn any
 * ProtoContract model into the payload, then Serialize to get the bytes to send. A receiver calls
 * the static Deserialize on those bytes, reads Cmd and Status, and calls GetData with the matching
 * model type to rebuild the payload. Both directions catch every exception and give back null or
 * default instead of throwing.
 */
using ProtoBuf;
using System;
using System.IO;

namespace GalbeNex.Logs.DTO
{
    /// <summary>
    /// 消息数据
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class MsgData
    {
        /// <summary>
        /// 命令
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        private int cmd;

        /// <summary>
        /// 状态
        /// </summary>
        [ProtoMember(2)]
        private int status;

        /// <summary>
        /// 编号
        /// </summary>
        [ProtoMember(3)]
        private int id;

        /// <summary>
        /// 异常信息
        /// </summary>
        [ProtoMember(4)]
        private string error;

        /// <summary>
        /// 数据长度
        /// </summary>
        [ProtoMember(5)]
        private int dataLength;

        /// <summary>
        /// 数据内容
        /// </summary>
        [ProtoMember(6)]
        private byte[] data;

        /// <summary>
        /// 命令
        /// </summary>
        public MsgCmd Cmd
        {
            // The command is stored as a plain int so the wire carries a number; this cast does no
            // range check, unlike the GetCmd extension.
            get { return (MsgCmd)this.cmd; }
            set { this.cmd = (int)value; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        public int Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public MsgStatus Status
        {
            get { return (MsgStatus)this.status; }
            set { status = (int)value; }
        }

        /// <summary>
        /// 异常信息
        /// </summary>
        public string Error
        {
            get { return this.error; }
            set { this.error = value; }
        }

        /// <summary>
        /// 数据长度
        /// </summary>
        public int DataLength
        {
            get { return this.dataLength; }
        }

        /// <summary>
        /// 数据内容
        /// </summary>
        public byte[] Data
        {
            get { return this.data; }
            private set
            {
                // Setting data through this setter keeps dataLength in step: a 12-byte array gives
                // 12, null gives 0.
                data = value;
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

        #region Public

        /// <summary>
        /// 设置数据内容
        /// </summary>
        public void SetData<T>(T model)
        {
            // A null model or a failed serialization leaves Data null and DataLength 0.
            this.Data = Serialize(model);
        }

        /// <summary>
        /// 获取数据内容
        /// </summary>
        public T GetData<T>()
        {
            // T must be the type passed to SetData; a null or empty Data gives default(T).
            return Deserialize<T>(Data);
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void Rest()
        {
            // Id and Data keep their values; only the header fields are cleared.
            this.Cmd = MsgCmd.None;
            this.Status = MsgStatus.None;
            this.Error = null;
        }

        /// <summary>
        /// 数据反序列化
        /// </summary>
        public static MsgData Deserialize(byte[] buffer)
        {
            return Deserialize<MsgData>(buffer);
        }

        /// <summary>
        /// 数据序列化
        /// </summary>
        public byte[] Serialize()
        {
            return Serialize(this);
        }

        #endregion

        #region Private

        /// <summary>
        /// 反序列化
        /// </summary>
        private static T Deserialize<T>(byte[] buffer)
        {
            T model = default(T);

            // An empty buffer returns default(T) without touching the serializer.
            if (buffer == null || buffer.Length == 0)
            {
                return model;
            }

            // A decode failure is swallowed, so the caller gets default(T) and cannot tell it from
            // an empty buffer.
            try
            {
                using (var ms = new MemoryStream(buffer))
                {
                    model = Serializer.Deserialize<T>(ms);
                }
            }
            catch { }

            return model;
        }

        /// <summary>
        /// 序列化
        /// </summary>
        private static byte[] Serialize<T>(T model)
        {
            byte[] data = null;

            // An unconstrained T may be compared with null; value types never take this
            // branch.
            if (model == null)
            {
                return data;
            }

            // On failure data stays null, so callers see the same result as for a null model.
            try
            {
                using (var ms = new MemoryStream())
                {
                    Serializer.Serialize<T>(ms, model);
                    // ToArray returns just the bytes written, not the stream's whole internal
                    // buffer.
                    data = ms.ToArray();
                }
            }
            catch { }

            return data;
        }

        #endregion
    }
}
