/*
 * Envelope serialized with protobuf-net, holding a command, status, id, error text and a byte
 * payload in private fields numbered 1 to 6, exposed through typed properties. Payloads are nested
 * protobuf messages: SetData serializes a model into Data, and GetData parses it back. Serialize
 * and Deserialize do the same for the whole envelope. Both helpers swallow exceptions and return
 * null or default on empty or failing input, so callers must check the result rather than catch.
 */
using System;
using System.IO;
using ProtoBuf;

namespace GalbeNex.Print.DTO {

    [ProtoContract]
    [Serializable]
    public class MsgData {

        /// <summary>
        /// 命令
        /// </summary>
        [ProtoMember(1, IsRequired = true)]
        private int cmd = 0;

        /// <summary>
        /// 狀態
        /// </summary>
        [ProtoMember(2)]
        private int status = 0;

        /// <summary>
        /// Id
        /// </summary>
        [ProtoMember(3)]
        private int id = 0;

        /// <summary>
        /// 錯誤信息
        /// </summary>
        [ProtoMember(4)]
        private string error = null;

        /// <summary>
        /// 數據長度
        /// </summary>
        [ProtoMember(5)]
        private int dataLength = 0;

        /// <summary>
        /// 數據
        /// </summary>
        [ProtoMember(6)]
        private byte[] data = null;

        public MsgCmd Cmd {
            // The cast does no validation, so a stored 99 comes back as (MsgCmd)99, whereas GetCmd
            // would map it to None.
            get { return (MsgCmd)cmd; }
            set { cmd = (int)value; }
        }

        public int Id {
            get { return id; }
            set { id = value; }
        }

        public MsgStatus Status {
            // Like Cmd, an undefined stored value is returned as is, not as MsgStatus.None.
            get { return (MsgStatus)status; }
            set { status = (int)value; }
        }

        public string Error {
            get { return error; }
            set { error = value; }
        }

        public int DataLength { get { return dataLength; } }

        public byte[] Data {
            get { return data; }
            // Private so that dataLength always matches the array: null gives 0, and a 5-byte
            // array gives 5.
            private set {
                data = value;
                if (data == null) {
                    dataLength = 0;
                } else {
                    dataLength = data.Length;
                }
            }
        }

        public void SetData<T>(T model) { this.Data = Serialize<T>(model); }

        public T GetData<T>() { return Deserialize<T>(this.Data); }

        /// <summary>
        /// 重置
        /// </summary>
        public void Rest() {
            // Leaves Id, Data and DataLength untouched.
            Cmd = MsgCmd.None;
            Status = MsgStatus.None;
            Error = null;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static MsgData Deserialize(byte[] buffer) { return Deserialize<MsgData>(buffer); }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <returns></returns>
        public byte[] Serialize() { return Serialize<MsgData>(this); }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="buffer"></param>
        /// <returns></returns>
        private static T Deserialize<T>(byte[] buffer) {
            T result = default(T);
            // A null or empty buffer skips parsing and yields default(T), which is null for the
            // reference types used here.
            if (buffer != null && buffer.Length > 0) {
                try {
                    using (MemoryStream ms = new MemoryStream(buffer)) {
                        result = Serializer.Deserialize<T>(ms);
                    }
                } catch { }
            }
            return result;
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="model"></param>
        /// <returns></returns>
        private static byte[] Serialize<T>(T model) {
            byte[] result = null;
            // A null model yields null, so SetData(null) leaves Data null and DataLength 0.
            if (model != null) {
                try {
                    using (MemoryStream ms = new MemoryStream()) {
                        Serializer.Serialize<T>(ms, model);
                        result = ms.ToArray();
                    }
                } catch { }
            }
            return result;
        }
    }
}
