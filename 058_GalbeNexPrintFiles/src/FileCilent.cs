/*
 * Provides a client for a remote file server over one TCP socket, exchanging strict request/reply
 * MsgData messages that are protobuf-serialized and then DES-encrypted with a key shared by both
 * ends. Connect must succeed first, because SendFile, GetFile and DeleteFile check IsConnected and
 * otherwise return false without sending anything. Uploads follow the offset and chunk size the
 * server returns after each chunk, while downloads request fixed 7168-byte chunks from a running
 * offset. A transfer that opened a remote file ends with a CloseFile message. Each public
 * operation catches its exceptions and reports failure as false.
 */
using System;

using CSR.Sockets;
using System.Threading;
using CSR.Common;
using System.IO;
using GalbeNex.FileBackup.DTO;

namespace GalbeNex.Print.Files
{
    /// <summary>
    /// Receives the total file length and the current byte offset of a transfer.
    /// </summary>
    public delegate void FilePositionCallback(long length, long position);

    public class FileCilent : IDisposable
    {
        /// <summary>
        /// 1024 * 7 = 7168 bytes, the chunk size GetFile asks for in each GetFileData request.
        /// </summary>
        public const int FILE_DATA_SIZE = 1024 * 7;

        private TcpSocket clientSocket = null;
        /// <summary>
        /// Send uses this key both to encrypt requests and to decrypt replies, so the server must
        /// use the same key; the parameterless constructor keeps this default.
        /// </summary>
        private string desKey = "CHANGEME";

        public FileCilent()
        {
            this.clientSocket = new TcpSocket(8192, 8192, 0, 0);
            // Connect enforces its own time limit with a wait handle instead of relying on these
            // socket timeouts.
            this.clientSocket.ReceiveTimeout = -1;
            this.clientSocket.SendTimeout = -1;
        }

        /// <summary>
        /// Chaining to this() creates and configures the socket before the key is replaced.
        /// </summary>
        public FileCilent(string desKey)
            : this()
        {
            this.desKey = desKey;
        }

        /// <summary>
        /// Tries the non-empty hosts in array order and stops at the first successful connect; a
        /// null or empty array returns false. Example: {"", "a", "b"} where "a" fails and "b"
        /// answers skips "", tries "a", then returns true connected to "b".
        /// </summary>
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

        /// <summary>
        /// Runs the blocking socket connect on a thread-pool thread and waits up to
        /// millisecondsTimeout for it to signal. An already connected socket counts as success
        /// without reconnecting. Exceptions and timeouts both produce false.
        /// </summary>
        public bool Connect(string host, int port, int millisecondsTimeout = 5000)
        {
            bool result = false;
            bool timedOut = false;

            try
            {
                using (ManualResetEvent manual = new ManualResetEvent(false))
                {
                    ThreadPool.QueueUserWorkItem((o) =>
                    {
                        try
                        {
                            if (!clientSocket.IsConnected)
                            {
                                clientSocket.Connect(host, port, 0);
                                // The wait may already have given up; closing here keeps a late
                                // connection from staying open after Connect has returned false.
                                if (timedOut)
                                    clientSocket.Close();
                            }

                            result = true;
                        }
                        catch (Exception)
                        {
                        }
                        // The using block may already have disposed the event after a timeout
                        // return, and Set on a disposed handle throws, so that failure is ignored.
                        try
                        {
                            manual.Set();
                        }
                        catch
                        {
                        }
                    });
                    // WaitOne returns false when the worker did not signal within the timeout.
                    if (!manual.WaitOne(millisecondsTimeout))
                    {
                        timedOut = true;
                        clientSocket.Close();
                        return false;
                    }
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

        /// <summary>
        /// Performs one lock-step round trip: serialize, encrypt, send, then block on Receive,
        /// decrypt and deserialize the reply. A null or empty reply buffer deserializes to null,
        /// which callers test for. Callers replace their message with the returned one.
        /// </summary>
        private MsgData Send(MsgData msg)
        {
            byte[] buffer = DESUtils.Encrypt(msg.Serialize(), desKey);
            clientSocket.Send(buffer);

            buffer = clientSocket.Receive();
            buffer = DESUtils.Decrypt(buffer, desKey);
            msg = MsgData.Deserialize(buffer);

            return msg;
        }

        /// <summary>
        /// Exceptions thrown by the callback are swallowed, so progress reporting cannot abort a
        /// transfer.
        /// </summary>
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
                // A missing local file or an unconnected socket returns false without contacting
                // the server.
                if (File.Exists(localFile) && clientSocket.IsConnected)
                {
                    using (FileStream fs = File.OpenRead(localFile))
                    {
                        long length = fs.Length;
                        OnFilePositionCallback(call, length, 0);

                        // The CreateFile request tells the server the destination path and the
                        // total size.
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
                            // The server's reply says which offset it wants next and how many
                            // bytes to send, which lets it choose where the upload begins.
                            GetFileDataModel info = msg.GetData<GetFileDataModel>();
                            while (info.Index < length)
                            {
                                fdm.Index = info.Index;
                                int dataLength = info.DataSize;

                                // The last chunk is clipped to the bytes remaining. Example:
                                // length 10000, Index 7168, DataSize 7168 gives sendLength 2832,
                                // so 2832 bytes are read.
                                long sendLength = length - fdm.Index;
                                if (sendLength < dataLength)
                                    dataLength = (int)sendLength;

                                byte[] buffer = new byte[dataLength];
                                // Seeks to the exact offset the server asked for instead of
                                // reading the file sequentially.
                                fs.Seek(fdm.Index, SeekOrigin.Begin);
                                // DataLength records the bytes Read actually returned.
                                fdm.DataLength = fs.Read(buffer, 0, buffer.Length);
                                fdm.Data = buffer;

                                // Rest clears Cmd, Status and Error but keeps Id; SetData then
                                // replaces the payload.
                                msg.Rest();
                                msg.Cmd = MsgCmd.UploadFileData;
                                msg.SetData<FileDataModel>(fdm);

                                msg = Send(msg);

                                // Progress is reported with the start offset of the chunk just
                                // sent, so a 10000-byte upload reports 0, 0, then 7168.
                                OnFilePositionCallback(call, length, fdm.Index);

                                // A null or non-OK reply ends the loop, and info keeps the last
                                // offset the server confirmed.
                                if (msg != null && msg.Status == MsgStatus.OK)
                                {
                                    info = msg.GetData<GetFileDataModel>();
                                }
                                else
                                {
                                    break;
                                }
                            }

                            // CloseFile is sent whether the loop finished or stopped early, and
                            // its reply is not checked.
                            msg = new MsgData();
                            msg.Cmd = MsgCmd.CloseFile;
                            Send(msg);

                            // Success requires the server's last reported offset to equal the
                            // local length; for an empty file the loop is skipped and an offset of
                            // 0 succeeds.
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

        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="remoteFile">服务器文件</param>
        /// <param name="localFile">保存至本地文件</param>
        /// <returns>是否获取成功</returns>
        public bool GetFile(string remoteFile, string localFile, FilePositionCallback call = null)
        {
            bool result = false;
            try
            {
                if (clientSocket.IsConnected)
                {
                    MsgData msg = new MsgData();
                    // The server's OpenFile reply carries the remote file length as a serialized
                    // long.
                    msg.Cmd = MsgCmd.OpenFile;
                    msg.SetData<string>(remoteFile);

                    msg = Send(msg);
                    if (msg != null && msg.Status == MsgStatus.OK)
                    {
                        long length = msg.GetData<long>();
                        long index = 0;
                        OnFilePositionCallback(call, length, 0);

                        // File.Create creates or truncates the local file once OpenFile succeeds,
                        // and it keeps whatever chunks arrived before a stop.
                        using (FileStream fs = File.Create(localFile))
                        {
                            GetFileDataModel gfdm = new GetFileDataModel();
                            // Example for length 10000: the first request returns 7168 bytes and
                            // index becomes 7168, the second returns 2832 and index becomes 10000,
                            // and the loop ends.
                            while (index < length)
                            {
                                gfdm.Index = index;
                                gfdm.DataSize = FILE_DATA_SIZE;

                                msg.Rest();
                                msg.Cmd = MsgCmd.GetFileData;
                                msg.SetData<GetFileDataModel>(gfdm);

                                msg = Send(msg);
                                if (msg == null || msg.Status != MsgStatus.OK)
                                    break;

                                FileDataModel fdm = msg.GetData<FileDataModel>();
                                // A missing chunk or a non-positive length stops the loop, so it
                                // cannot spin without making progress.
                                if (fdm == null || fdm.DataLength <= 0)
                                    break;

                                // Each chunk is written at the offset the server returned, and the
                                // next request starts right after it.
                                fs.Seek(fdm.Index, SeekOrigin.Begin);
                                fs.Write(fdm.Data, 0, fdm.DataLength);
                                index = fdm.Index + fdm.DataLength;

                                OnFilePositionCallback(call, length, index);
                            }
                        }

                        // CloseFile is sent after the local stream is closed, and its reply is
                        // ignored.
                        msg = new MsgData();
                        msg.Cmd = MsgCmd.CloseFile;
                        Send(msg);

                        // Only a download that reached exactly the announced length counts as
                        // success.
                        result = index == length;
                    }
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// 删除服务器文件
        /// </summary>
        /// <param name="remoteFile">服务器文件</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteFile(string remoteFile)
        {
            // A single request with the remote path; it is true only when the reply status is OK.
            bool result = false;
            try
            {
                if (clientSocket.IsConnected)
                {
                    MsgData msg = new MsgData();
                    msg.Cmd = MsgCmd.DeleteFile;
                    msg.SetData<string>(remoteFile);

                    msg = Send(msg);
                    result = msg != null && msg.Status == MsgStatus.OK;
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        public void Dispose()
        {
            // Close and Dispose both act only on the underlying socket.
            this.clientSocket.Dispose();
        }
    }
}
