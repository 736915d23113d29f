/*
 * Listens on the configured TCP port and answers each decodable message with one reply. Each
 * packet is decrypted and deserialized into a MsgData. Dispatch then routes it by its Cmd to
 * PrintBll, DocmentBll or FileBll. The reply is serialized, encrypted and sent back on the same
 * connection. Per-connection state is held in a UserInfo stored on the socket at accept time, and
 * it is exposed through SessionUtils.UserInfo only while a request or a disconnect is being
 * handled.
 */
using CSR.Logs;
using CSR.Sockets;
using GalbeNex.Print.Bll;
using GalbeNex.Print.Common;
using GalbeNex.Print.DTO;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;

namespace GalbeNex.Print.WinService
{
    /// <summary>
    /// TCP dispatcher of the print service: DES-encrypted 018 MsgData requests from the business hub
    /// (095 PrintClient: ProcessDoc, PrintDoc, GetPrinterList) and the web (031 WebPrintClient: file
    /// transfer, WordToPdf, GetPdfInfo, GetSendFilePath), each handed to 026's Bll; one reply per request.
    /// </summary>
    public class PrintServer
    {
        /// <summary>
        /// Created once in the constructor; Start opens it and Stop closes it.
        /// </summary>
        private readonly TcpServer server;

        public PrintServer()
        {
            server = new TcpServer(1024 * 8, 1024 * 8);
            server.AcceptEvent += OnAccept;
            server.ServerErrorEvent += OnServerError;
            server.ClientErrorEvent += OnClientError;
            server.ClientReceiveEvent += OnClientReceive;
        }

        public void Start()
        {
            try
            {
                // A failure to listen is logged and not rethrown, so OnStart returns normally
                // without a listener.
                server.Start(ConfigUtils.Port);
            }
            catch (Exception ex)
            {
                LogUtils.Error("【Start】", ex, true);
            }
        }

        public void Stop()
        {
            server.Close();
        }

        private void OnAccept(TcpSocketAsync client)
        {
            var userInfo = new UserInfo();
            // The host:port text is cut at the first colon, and only the host is kept.
            userInfo.ClientAddress = client.RemoteEndPoint.ToString().Split(':')[0];
            userInfo.SendCallback = client.Send;
            userInfo.CloseClientCallback = client.Close;
            // Stores the remote host and the socket's Send and Close as callbacks in a UserInfo
            // attached to the connection.
            client.UserState = userInfo;
        }

        private void OnServerError(TcpServer tcpServer, Exception ex)
        {
            LogUtils.Error("【ServerError】", ex, true);
        }

        /// <summary>
        /// The connection is gone: an unfinished upload keeps its index file so that it can be
        /// continued (FileBll.GetContinueFile); an open download is closed.
        /// </summary>
        private void OnClientError(TcpSocketAsync client, Exception ex)
        {
            var userInfo = client.UserState as UserInfo;
            // Without a UserInfo there is no open file to close.
            if (userInfo == null)
            {
                return;
            }

            // Set so the close call runs against this connection's session, and cleared
            // afterwards.
            SessionUtils.UserInfo = userInfo;
            try
            {
                // Only an open write stream takes the upload close path; anything else, including
                // no open file, goes to CloseReadFile.
                if (userInfo.FileStream != null && userInfo.FileOpenType == OpenType.Write)
                {
                    FileBll.Instance.CloseUploadFile();
                }
                else
                {
                    FileBll.Instance.CloseReadFile();
                }
            }
            catch (Exception err)
            {
                // A failing close is logged, so the session is still cleared afterwards.
                LogUtils.Error("【ClientClose】", err, true);
            }
            SessionUtils.UserInfo = null;
        }

        private void OnClientReceive(TcpSocketAsync client, byte[] data, int length)
        {
            MsgData msg = null;
            try
            {
                // Decryption and deserialization share one try, and any failure leaves msg null.
                msg = MsgData.Deserialize(EncryptUtils.Decrypt(data));
            }
            catch (Exception ex)
            {
                LogUtils.Error("【OnClientReceive】", ex, true);
            }

            if (msg == null)
            {
                // An undecodable packet gets no reply, and the connection stays open.
                return;
            }

            // The reply echoes the request's Cmd and Id so the two can be paired.
            var reply = new MsgData() { Cmd = msg.Cmd, Id = msg.Id };
            // Dispatch reads this connection's state from SessionUtils while the request runs.
            SessionUtils.UserInfo = client.UserState as UserInfo;
            try
            {
                Dispatch(msg, reply);
            }
            catch (Exception ex)
            {
                // Walks to the innermost exception so the reply carries the root message rather
                // than a wrapper's.
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }

                LogUtils.Error("【" + msg.Cmd + "】", ex, true);
                // A new reply drops any data Dispatch had already set before it failed.
                reply = new MsgData() { Cmd = msg.Cmd, Id = msg.Id, Status = MsgStatus.ServerError, Error = ex.Message };
            }
            SessionUtils.UserInfo = null;

            // If the client disconnected during processing, the reply is dropped.
            if (client.IsConnected)
            {
                client.Send(EncryptUtils.Encrypt(reply.Serialize()));
            }
        }

        private static void Dispatch(MsgData msg, MsgData reply)
        {
            // OK is preset, and the cases change the status only when something fails.
            reply.Status = MsgStatus.OK;
            switch (msg.Cmd)
            {
                case MsgCmd.ProcessDoc:
                    // Only queues the document id, so the reply is OK before any processing
                    // happens.
                    DocmentBll.Instance.AddQueue(msg.GetData<int>());
                    break;
                case MsgCmd.PrintDoc:
                    var printDoc = msg.GetData<PrintDocModel>();
                    // A missing model or List answers Error, and nothing is printed.
                    if (printDoc == null || printDoc.List == null)
                    {
                        reply.Status = MsgStatus.Error;
                        break;
                    }
                    PrintBll.Instance.Start(printDoc);
                    break;
                case MsgCmd.GetPrinterList:
                    reply.SetData(GetPrinterList());
                    break;
                case MsgCmd.CreateFile:
                    SetResult(reply, FileBll.Instance.CreateFile(msg.GetData<CreateFileModel>()));
                    break;
                case MsgCmd.UploadFileData:
                    SetResult(reply, FileBll.Instance.UploadFileData(msg.GetData<FileDataModel>()));
                    break;
                case MsgCmd.CloseFile:
                    // The close path is chosen by the session's open type alone, and the reply is
                    // OK either way.
                    if (SessionUtils.UserInfo.FileOpenType == OpenType.Write)
                    {
                        FileBll.Instance.CloseUploadFile();
                    }
                    else
                    {
                        FileBll.Instance.CloseReadFile();
                    }
                    break;
                case MsgCmd.OpenFile:
                    long length;
                    // On success the file length becomes the reply data; otherwise only Error is
                    // returned.
                    if (FileBll.Instance.OpenFile(msg.GetData<string>(), out length))
                    {
                        reply.SetData(length);
                    }
                    else
                    {
                        reply.Status = MsgStatus.Error;
                    }
                    break;
                case MsgCmd.GetFileData:
                    SetResult(reply, FileBll.Instance.GetFileData(msg.GetData<GetFileDataModel>()));
                    break;
                case MsgCmd.DeleteFile:
                    // Delete reports success as a bool, which is mapped to OK or Error.
                    reply.Status = FileBll.Instance.Delete(msg.GetData<string>()) ? MsgStatus.OK : MsgStatus.Error;
                    break;
                case MsgCmd.WordToPdf:
                    SetResult(reply, DocmentBll.Instance.WordToPdf(msg.GetData<string>()));
                    break;
                case MsgCmd.GetPdfInfo:
                    SetResult(reply, DocmentBll.Instance.GetPdfInfo(msg.GetData<string>()));
                    break;
                case MsgCmd.GetSendFilePath:
                    // Resolved to an absolute path against the current working directory.
                    reply.SetData(System.IO.Path.GetFullPath(ConfigUtils.GetTempFilePath(msg.GetData<string>())));
                    break;
                default:
                    reply.Status = MsgStatus.Error;
                    // The error text names the unsupported command.
                    reply.Error = "不支持的命令：" + msg.Cmd;
                    break;
            }
        }

        /// <summary>
        /// A null result from the Bll answers Error.
        /// </summary>
        private static void SetResult<T>(MsgData reply, T result) where T : class
        {
            // Only the status changes on null, and no error text is added.
            if (result == null)
            {
                reply.Status = MsgStatus.Error;
            }
            else
            {
                reply.SetData(result);
            }
        }

        /// <summary>
        /// The printers installed on this machine, as PrintBll finds them (PrinterSettings.InstalledPrinters).
        /// </summary>
        private static List<PrinterModel> GetPrinterList()
        {
            var list = new List<PrinterModel>();
            // Enumerates the printers installed on this machine; with none installed, the list is
            // empty.
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                // A PrinterSettings is created for each name to query that printer's colour and
                // duplex support.
                var settings = new PrinterSettings() { PrinterName = name };
                // Capabilities are stored as 1 or 0, and each entry is tagged with this print
                // service's configured Id.
                list.Add(new PrinterModel()
                {
                    Name = name,
                    IsColor = settings.SupportsColor ? 1 : 0,
                    IsDuplex = settings.CanDuplex ? 1 : 0,
                    PrintServiceId = ConfigUtils.Id
                });
            }
            return list;
        }
    }
}
