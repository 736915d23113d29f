/*
 * Talks to a PrintServer over one TCP socket: every request is a serialized MsgData, DES-encrypted
 * with the configured key, sent, and followed by exactly one reply that is received, decrypted and
 * deserialized. Connect must succeed first; it tries each host in turn and bounds each attempt
 * with a wait on a worker thread. SendFile copies the file directly when the server host is
 * loopback, using a target path asked from the server; otherwise it uploads it in chunks whose
 * offset and size the server chooses, then sends CloseFile. WordToPdf, GetPdfInfo and
 * GetSendFileServerPath each make one request and turn the reply into a result.
 */
using CSR.Common;
using CSR.Logs;
using CSR.Sockets;
using GalbeNex.Business.DTO;
using GalbeNex.Print.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using MsgStatus = GalbeNex.Print.DTO.MsgStatus;


namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// 打印小票WEB调用 WordToPdf返回页数页码横纵向
    /// </summary>
    public class WebPrintClient : IDisposable
    {
        /// <summary>
        /// The single connection shared by all requests; each Send writes one message and then
        /// blocks for its reply, so requests on one instance happen strictly one after another.
        /// </summary>
        private TcpSocket clientSocket;

        /// <summary>
        /// Port and Host are set only by Connect, just before it connects; SendFile reads Host to
        /// decide between a local copy and a network upload.
        /// </summary>
        public int Port { get; private set; }

        public string Host { get; private set; }

        //文件传输共用的des加密的密钥
        //same as PrintServer Define.DesKey
        private string desKey = "<DES_KEY>";

        /// <summary>
        /// 构造函数
        /// </summary>
        public WebPrintClient()
        {
            // Receive and send timeouts are set to -1 on the lines below; only the connection step
            // is bounded, by the wait in Connect, not by the socket.
            clientSocket = new TcpSocket(8 * 1024, 8 * 1024, 0, 0);


            clientSocket.ReceiveTimeout = -1;
            clientSocket.SendTimeout = -1;

            // The configured key replaces the initial field value; it has to match the key the
            // server uses, or replies cannot be decrypted.
            desKey = ConfigUtils.DesKey;

        }

        /// <summary>
        /// 连接PrintServer
        /// </summary>
        /// <param name="host"></param>
        /// <param name="port"></param>
        /// <param name="millisecondsTimeout">连接主机的超时时间，单位：毫秒。</param>
        /// <returns></returns>
        public bool Connect(string[] host, int port, int millisecondsTimeout = 3000)
        {
            bool connected = false;

            // A null or empty array returns false without trying anything; blank entries are
            // skipped and the first host that connects ends the loop.
            if (host != null && host.Length > 0)
            {
                foreach (string ip in host)
                {
                    if (string.IsNullOrEmpty(ip))
                        continue;

                    // Each host gets its own full timeout, so three unreachable hosts at the
                    // default 3000 ms can take about 9000 ms before false is returned.
                    connected = Connect(ip, port, millisecondsTimeout);
                    if (connected)
                        break;
                }
            }

            return connected;
        }

        /// <summary>
        /// 连接PrintServer
        /// </summary>
        /// <param name="host"></param>
        /// <param name="port"></param>
        /// <param name="millisecondsTimeout">连接主机的超时时间，单位：毫秒。</param>
        /// <returns></returns>
        public bool Connect(string host, int port, int millisecondsTimeout = 3000)
        {
            // The connection runs on a pool thread while this thread waits on the event for at
            // most millisecondsTimeout; result is written by that worker.
            bool result = false;
            bool timedOut = false;
            try
            {
                using (ManualResetEvent HE = new ManualResetEvent(false))
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(delegate(object o)
                    {
                        try
                        {
                            // When the socket is already connected, the worker skips connecting,
                            // leaves Host and Port unchanged and still reports true.
                            if (!clientSocket.IsConnected)
                            {
                                Host = host;
                                Port = port;
                                //处理客户端的数据和响应
                                clientSocket.Connect(host, port, 0);
                                // If the waiting thread gave up while Connect was still running,
                                // the connection that arrives late is closed so the socket stays
                                // unconnected.
                                if (timedOut)
                                    clientSocket.Close();
                            }
                            result = true;
                        }
                        catch (Exception ex)
                        {
                            LogUtils.Debug("【FileCilent.Connect】", ex, true);
                        }

                        try
                        {
                            // The try is needed because after a timeout the waiter has already
                            // left the using block and disposed the event before the worker
                            // reaches Set.
                            HE.Set();
                        }
                        catch
                        {
                        }
                    }));

                    // On timeout the flag is raised before closing, so a worker that finishes
                    // later also closes its connection.
                    if (!HE.WaitOne(millisecondsTimeout))
                    {
                        //超时：关闭连接；后台连接随后完成时也关闭
                        timedOut = true;
                        clientSocket.Close();
                        return false;
                    }
                }
            }
            catch
            {
            }

            // False when the worker's connect threw (logged at debug level) or when the outer try
            // caught an exception.
            return result;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            clientSocket.Close();
        }

        /// <summary>
        /// 向PrintServer发送数据以生成文件或删除文件
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private MsgData Send(MsgData msg)
        {
            // Exceptions from encryption, the socket or deserialization are not caught here;
            // SendFile and GetSendFileServerPath catch them, WordToPdf and GetPdfInfo let them
            // through.
            byte[] data = DESUtils.Encrypt(msg.Serialize(), desKey);
            clientSocket.Send(data);

            data = clientSocket.Receive();
            data = DESUtils.Decrypt(data, desKey);
            msg = MsgData.Deserialize(data);

            return msg;
        }

        /// <summary>
        /// 发送文件到PrtintServer(PrintServer是一台电脑安装的WEB 本地访问就进到这里)
        /// </summary>
        /// <param name="localFile">本地文件。</param>
        /// <param name="sendFile">要发送到PrintServer的文件名(相当于存放在PrintServer的目录下)。</param>
        /// <returns></returns>
        public bool SendFile(string localFile, string sendFile)
        {
            bool result = false;
            try
            {
                // A missing local file or an unconnected socket makes the method return false
                // without sending anything.
                if (File.Exists(localFile) && clientSocket.IsConnected)
                {
                    //WEB与PrintServer运行在同一台机器上。
                    if (Host == "127.0.0.1" || Host == "localhost")
                    {

                        // Even on the local path the target location comes from the server, so
                        // this still needs the connection; the directory is created if it is
                        // missing.
                        string serverFile = GetSendFileServerPath(sendFile);
                        string serverDir = Path.GetDirectoryName(serverFile);

                        if (!Directory.Exists(serverDir))
                        {
                            Directory.CreateDirectory(serverDir);
                        }

                        //读取的文件的本地路径和文件名
                        if (File.Exists(serverFile))
                        {
                            // An existing target is replaced only when its length differs: a
                            // 1000-byte target and a 1000-byte source count as already sent, and
                            // the result is true without copying.
                            FileInfo fi1 = new FileInfo(serverFile);
                            FileInfo fi2 = new FileInfo(localFile);
                            //不同时才覆盖
                            if (fi1.Length != fi2.Length)
                            {
                                File.Delete(serverFile);
                                File.Copy(localFile, serverFile);
                            }
                            result = true;
                        }
                        else
                        {
                            File.Copy(localFile, serverFile);
                            result = true;
                        }

                        return result;
                    }

                    // Remote upload: CreateFile announces the path and length, then the server's
                    // replies drive the transfer.
                    using (FileStream fs = File.OpenRead(localFile))
                    {
                        long totalBytes = fs.Length;

                        MsgData msg = new MsgData();
                        CreateFileModel FileInfo = new CreateFileModel();
                        FileInfo.FilePath = sendFile;
                        FileInfo.FileLength = totalBytes;

                        msg.Rest();
                        msg.Cmd = MsgCmd.CreateFile;
                        msg.SetData(FileInfo);
                        //发送文件的路径给PrintServer

                        msg = Send(msg);

                        FileDataModel file = new FileDataModel();
                        if (msg != null && msg.Status == MsgStatus.OK)
                        {
                            //真正要发送的流文件
                            GetFileDataModel get = msg.GetData<GetFileDataModel>();

                            // Each reply names the next offset (Index) and the largest chunk
                            // (DataSize): with a 10000-byte file, DataSize 4096 and Index 8192,
                            // 1808 remaining bytes is less than 4096, so 1808 bytes are read.
                            while (get.Index < totalBytes)
                            {
                                file.Index = get.Index;

                                int bytesToRead = get.DataSize;
                                long tmp = totalBytes - file.Index;

                                if (tmp < bytesToRead)
                                {
                                    bytesToRead = (int)tmp;
                                }

                                //真正的字节流
                                byte[] data = new byte[bytesToRead];

                                // Seeking to the server's Index on every pass lets the server ask
                                // for any offset, not just the next one in order.
                                fs.Seek(file.Index, SeekOrigin.Begin);
                                // DataLength records the bytes actually read, which can be fewer
                                // than the buffer size.
                                file.DataLength = fs.Read(data, 0, data.Length);
                                file.Data = data;

                                msg.Rest();
                                msg.Cmd = MsgCmd.UploadFileData;
                                msg.SetData(file);
                                msg = Send(msg);

                                // A null or non-OK reply stops the loop, but CloseFile is still
                                // sent below.
                                if (msg == null || msg.Status != MsgStatus.OK)
                                    break;

                                get = msg.GetData<GetFileDataModel>();
                            }

                            //发送完成 通知PrintServer
                            msg = new MsgData();
                            // CloseFile goes out after both a finished and a stopped upload, and
                            // its reply is not checked.
                            msg.Cmd = MsgCmd.CloseFile;
                            Send(msg);
                            

                            // Success means the server's last reported Index equals the file
                            // length; after a stop it is lower, and a 0-byte file succeeds at once
                            // if the server replies with Index 0.
                            if (get != null && get.Index == totalBytes)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, local or from Send, is logged and leaves the result false.
                LogUtils.Error("【FileCilent.SendFile】", ex, true);
            }

            return result;
        }

        /// <summary>
        /// 发送文件给PrintServer生成PDF 返回页数 页码等信息
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public WordOrPdfInfo WordToPdf(string filename)
        {

            // When the reply is missing or not OK, an empty WordOrPdfInfo with default fields is
            // returned, never null.
            WordOrPdfInfo model = new WordOrPdfInfo();
            MsgData msg = new MsgData();

            msg.Cmd = MsgCmd.WordToPdf;
            msg.SetData(filename);
            msg = Send(msg);
            if (msg != null && msg.Status == MsgStatus.OK)
            {

                WordToPdfInfoModel pdfinfo = msg.GetData<WordToPdfInfoModel>();
                model.PageCount = pdfinfo.PageCount;
                model.PageSize = pdfinfo.PageSize;
                model.PrintDirection = pdfinfo.PrintDirection;
                // DocName is taken from the PDF file name the server reports, which the Word
                // file's own name may not match.
                model.DocName = pdfinfo.PdfFileName;
            }
            return model;
        }

        /// <summary>
        /// 读取PDF获取页数 页码等信息
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public WordOrPdfInfo GetPdfInfo(string filename)
        {

            // Same request pattern as WordToPdf, but no DocName is filled in because the server's
            // PDF info carries none.
            WordOrPdfInfo model = new WordOrPdfInfo();
            MsgData msg = new MsgData();

            msg.Cmd = MsgCmd.GetPdfInfo;
            msg.SetData(filename);
            msg = Send(msg);
            if (msg != null && msg.Status == MsgStatus.OK)
            {

                PdfInfoModel pdfinfo = msg.GetData<PdfInfoModel>();
                model.PageCount = pdfinfo.PageCount;
                model.PageSize = pdfinfo.PageSize;
                model.PrintDirection = pdfinfo.PrintDirection;

            }
            return model;
        }

        /// <summary>
        /// 获取指定的文件在PrintServer中的路径。
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public string GetSendFileServerPath(string filePath)
        {
            // Null is returned when the socket is not connected, the reply is not OK, or an
            // exception is logged.
            string result = null;
            try
            {
                if (clientSocket.IsConnected)
                {
                    MsgData msg = new MsgData();
                    msg.Cmd = MsgCmd.GetSendFilePath;
                    msg.SetData(filePath);
                    msg = Send(msg);

                    if (msg != null && msg.Status == MsgStatus.OK)
                    {
                        result = msg.GetData<string>();
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【FileCilent.GetSendFileServerPath】", ex, true);
            }

            return result;
        }
        /// <summary>
        /// Disposing releases the socket, so the instance cannot be connected again afterwards.
        /// </summary>
        public void Dispose()
        {
            clientSocket.Dispose();
        }

    }
}
