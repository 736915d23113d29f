/*
 * Defines the wire packet for the client, encoded with protobuf-net by the field numbers on its
 * private fields. The payload is itself a protobuf-encoded value held as bytes. A request carries
 * its parameter through SetData, and a reply is read with GetData of the matching type. Both
 * helpers swallow errors: serializing gives null and deserializing gives the type default.
 */
using ProtoBuf;
using System;
using System.IO;
using System.Linq;

namespace GalbeNex.Print.Xps
{
    //定义数据传输包
    [Serializable]
    [ProtoContract]
    public class MsgData
    {
        //消息命令
        [ProtoMember(1, IsRequired = true)]
        private int cmd = 0;
        //消息状态码
        [ProtoMember(2)]
        private int status = 0;
        //消息ID
        [ProtoMember(3)]
        private int id = 0;
        //错误信息
        [ProtoMember(4)]
        private string error;
        //数据长度
        [ProtoMember(5)]
        private int dataLength = 0;
        //数据本体
        [ProtoMember(6)]
        private byte[] data;

        //属性：消息命令
        public MsgCmd Cmd
        {
            get { return (MsgCmd)cmd; }
            set { cmd = (int)value; }
        }

        //属性：消息ID
        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        //属性：消息状态码
        public MsgStatus Status
        {
            get { return (MsgStatus)status; }
            set { status = (int)value; }
        }

        //属性：错误信息
        public string Error
        {
            get { return error; }
            set { error = value; }
        }

        //属性：数据长度
        public int DataLength
        {
            get { return dataLength; }
        }

        //属性：数据
        public byte[] Data
        {
            get { return data; }
            // Only SetData writes Data, and this setter keeps dataLength equal to the byte count,
            // 0 for null, so the two stay in step on the wire.
            private set
            {
                data = value;
                if (data == null)
                {
                    this.dataLength = 0;
                }
                else
                {
                    this.dataLength = this.data.Length;
                }
            }
        }

        //设置数据
        public void SetData<T>(T model)
        {
            // A null model or a failed encode stores null, which leaves DataLength at 0.
            Data = MsgData.Serialize(model);
        }

        //获得数据
        public T GetData<T>()
        {
            // No data gives default(T), for example 0 for int.
            return MsgData.Deserialize<T>(Data);
        }

        //清空对象
        public void Rest()
        {
            // Id and Data are kept; only command, status and error go back to their defaults.
            Cmd = MsgCmd.None;
            Status = MsgStatus.None;
            Error = null;
        }

        //反序列化
        public static MsgData Deserialize(byte[] buffer)
        {
            return MsgData.Deserialize<MsgData>(buffer);
        }

        //序列化
        public byte[] Serialize()
        {
            return MsgData.Serialize<MsgData>(this);
        }


        //反序列化
        private static T Deserialize<T>(byte[] buffer)
        {
            // Returns default(T) for null or empty input and for any decode exception, so callers
            // cannot tell a bad buffer from an absent one.
            T model = default(T);

            if (buffer != null && buffer.Length > 0)
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream(buffer))
                    {
                        model = Serializer.Deserialize<T>(ms);
                    }
                }
                catch
                {

                }
            }

            return model;
        }

        //序列化
        private static byte[] Serialize<T>(T model)
        {
            byte[] buffer = null;

            if (model != null)
            {
                try
                {
                    using (MemoryStream ms = new MemoryStream())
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
