using System;

using CSR.Sockets;
using System.Threading;
using CSR.Common;
using System.IO;

namespace GalbeNex.Print.Files
{
    public delegate void FilePositionCallback(long length, long position);

    public class FileCilent : IDisposable
    {
        public const int FILE_DATA_SIZE = 1024 * 7;

        private TcpSocket clientSocket = null;
        private string desKey = "CHANGEME";

        public FileCilent()
        {
            this.clientSocket = new TcpSocket(8192, 8192, 0, 0);
            this.clientSocket.ReceiveTimeout = -1;
            this.clientSocket.SendTimeout = -1;
        }

        public FileCilent(string desKey)
            : this()
        {
            this.desKey = desKey;
        }

        public bool Connect(string[] host, int port, int millisecondsTimeout = 5000)
        {
            bool result = false;
            if (host != null && host.Length > 0)
            {
                foreach (string h in host)
                {
                    if (!string.IsNullOrEmpty(h))
                    {
                        result = Connect(h, port, millisecondsTimeout);
                        if (result)
                            break;
                    }
                }
            }
            return result;
        }

        public bool Connect(string host, int port, int millisecondsTimeout = 5000)
        {
            bool result = false;

            try
            {
                using (ManualResetEvent manual = new ManualResetEvent(false))
                {
                    ThreadPool.QueueUserWorkItem((o) =>
                    {
                        try
                        {
                            if (!clientSocket.IsConnected)
                                clientSocket.Connect(host, port, 0);

                            result = true;
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            manual.Set();
                        }
                        catch
                        {
                        }
                    });
                    manual.WaitOne(millisecondsTimeout);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        public void Close()
        {
            clientSocket.Close();
        }

        private MsgData Send(MsgData msg)
        {
            byte[] buffer = DESUtils.Encrypt(msg.Serialize(), desKey);
            clientSocket.Send(buffer);

            buffer = clientSocket.Receive();
            buffer = DESUtils.Decrypt(buffer, desKey);
            msg = MsgData.Deserialize(buffer);

            return msg;
        }

        private void OnFilePositionCallback(FilePositionCallback call, long length, long position)
        {
            if (call != null)
            {
                try
                {
                    call(length, position);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 发送文件
        /// </summary>
        /// <param name="localFile">本地文件</param>
        /// <param name="sendFile">发送至服务器文件</param>
        /// <returns>是否发送成功</returns>
        public bool SendFile(string localFile, string sendFile, FilePositionCallback call = null)
        {
            bool result = false;
            try
            {
                if (File.Exists(localFile) && clientSocket.IsConnected)
                {
                    using (FileStream fs = File.OpenRead(localFile))
                    {
                        long length = fs.Length;
                        OnFilePositionCallback(call, length, 0);

                        MsgData msg = new MsgData();
                        CreateFileModel cfm = new CreateFileModel();
                        cfm.FilePath = sendFile;
                        cfm.FileLength = length;

                        msg.Rest();
                        msg.Cmd = MsgCmd.CreateFile;
                        msg.SetData<CreateFileModel>(cfm);

                        msg = Send(msg);
                        FileDataModel fdm = new FileDataModel();
                        if (msg != null && msg.Status == MsgStatus.OK)
                        {
                            GetFileDataModel info = msg.GetData<GetFileDataModel>();
                            while (info.Index < length)
                            {
                                fdm.Index = info.Index;
                                int dataLength = info.DataSize;

                                long sendLength = length - fdm.Index;
                                if (sendLength < dataLength)
                                    dataLength = (int)sendLength;

                                byte[] buffer = new byte[dataLength];
                                fs.Seek(fdm.Index, SeekOrigin.Begin);
                                fdm.DataLength = fs.Read(buffer, 0, buffer.Length);
                                fdm.Data = buffer;

                                msg.Rest();
                                msg.Cmd = MsgCmd.UploadFileData;
                                msg.SetData<FileDataModel>(fdm);

                                msg = Send(msg);

                                OnFilePositionCallback(call, length, fdm.Index);

                                if (msg != null && msg.Status == MsgStatus.OK)
                                {
                                    info = msg.GetData<GetFileDataModel>();
                                }
                                else
                                {
                                    break;
                                }
                            }

                            msg = new MsgData();
                            msg.Cmd = MsgCmd.CloseFile;
                            Send(msg);

                            if (info != null && info.Index == length)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        public void Dispose()
        {
            this.clientSocket.Dispose();
        }
    }
}
