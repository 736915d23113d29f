using System;
using System.IO;
using System.Threading;
using CSR.Common;
using CSR.Sockets;
using GalbeNex.Print.DTO;

namespace GalbeNex.FileBackup.Client
{
    /// <summary>
    /// Client of the file backup server (076 FileController), written from its callers and
    /// modelled on 058 FileCilent: serialized MsgData, DES-encrypted with the shared key, one reply
    /// per request. GetFile reads a file through OpenFile, GetFileData and CloseFile.
    /// </summary>
    public class FileClient : IDisposable
    {
        public const int FILE_DATA_SIZE = 1024 * 7;

        private TcpSocket clientSocket = null;
        private string desKey = "CHANGEME";

        public FileClient()
        {
            this.clientSocket = new TcpSocket(8192, 8192, 0, 0);
            this.clientSocket.ReceiveTimeout = -1;
            this.clientSocket.SendTimeout = -1;
        }

        public FileClient(string desKey)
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
                if (clientSocket.IsConnected)
                    return true;
                result = clientSocket.Connect(host, port, millisecondsTimeout);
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
            return MsgData.Deserialize(buffer);
        }

        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="remoteFile">服务器文件</param>
        /// <param name="localFile">保存至本地文件</param>
        /// <returns>是否获取成功（读到的长度等于服务器文件长度）</returns>
        public bool GetFile(string remoteFile, string localFile)
        {
            bool result = false;
            try
            {
                if (clientSocket.IsConnected)
                {
                    MsgData msg = new MsgData();
                    msg.Cmd = MsgCmd.OpenFile;
                    msg.SetData<string>(remoteFile);
                    msg = Send(msg);
                    if (msg != null && msg.Status == MsgStatus.OK)
                    {
                        long length = msg.GetData<long>();
                        long index = 0;
                        using (FileStream fs = File.Create(localFile))
                        {
                            while (index < length)
                            {
                                msg.Rest();
                                msg.Cmd = MsgCmd.GetFileData;
                                msg.SetData<GetFileDataModel>(new GetFileDataModel() { Index = index, DataSize = FILE_DATA_SIZE });
                                msg = Send(msg);
                                if (msg == null || msg.Status != MsgStatus.OK)
                                    break;
                                FileDataModel fdm = msg.GetData<FileDataModel>();
                                if (fdm == null || fdm.Data == null || fdm.DataLength <= 0)
                                    break;
                                fs.Seek(fdm.Index, SeekOrigin.Begin);
                                fs.Write(fdm.Data, 0, fdm.DataLength);
                                index = fdm.Index + fdm.DataLength;
                            }
                        }

                        msg = new MsgData();
                        msg.Cmd = MsgCmd.CloseFile;
                        Send(msg);

                        result = index == length;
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
