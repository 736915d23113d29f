/*
 * Runs the OCR engine and a TCP listener that takes commands for it, and sends each finished file
 * on to CommandBll for upload. Initialize must run before Start, because it starts the
 * registration loop and creates the engine that Start then uses through Instance. Start opens the
 * socket and starts the engine only when both the DLL folder and the developer serial number are
 * set, and it passes FileProcessed to the engine as its per-file callback. Each socket message is
 * decrypted with the shared DES key, read as ASCII, handed to CommandBll.CommandRecv and answered
 * with "true".
 */
using CSR.Common;
using CSR.Logs;
using CSR.Sockets;
using GalbeNex.OCR.Bll;
using GalbeNex.Business.DTO;
using System;
using System.Text;

namespace GalbeNex.OCRService
{
    public class ABBYYOCRService
    {
        /// <summary>
        /// Process-wide instance. Initialize and Start write and read Engine through Instance, so
        /// they only work together when called on this object.
        /// </summary>
        public static ABBYYOCRService Instance = new ABBYYOCRService();

        public ABBYYOCREngine Engine;
        private TcpServer _Socket;

        public void Initialize()
        {
            BaseBll.ServiceRegister();
            Instance.Engine = new ABBYYOCREngine();
            LogUtils.Info("Engine Initialize Success!", true);
        }

        public bool Start()
        {
            try
            {
                // Both settings must be non-empty. Otherwise nothing starts, the settings are
                // logged with the serial number shown as *** when present, and Start returns
                // false.
                if (!string.IsNullOrEmpty(ConfigUtils.DllFolder) && !string.IsNullOrEmpty(ConfigUtils.DeveloperSN))
                {
                    SocketStart();
                    Instance.Engine.Start(ConfigUtils.IsSpeedMode, ConfigUtils.DeveloperSN, ConfigUtils.DllFolder, string.Empty, FileProcessed);
                    LogUtils.Info("Engine Start Success!", true);
                    return true;
                }
                else
                {
                    LogUtils.Info(string.Format("Engine Start Failed .SpeedMode:{0},developerSN:{1},dllFolder:{2}",
                        ConfigUtils.IsSpeedMode,
                        string.IsNullOrEmpty(ConfigUtils.DeveloperSN) ? string.Empty : "***",
                        ConfigUtils.DllFolder), true);
                }
            }
            catch (Exception ex)
            {
                LogUtils.Debug("Engine Start Failed", ex, true);
            }
            return false;
        }

        /// <summary>
        /// The engine calls this for each processed file. On success the file is uploaded first and
        /// only then deleted from disk; a delete error is swallowed, so the file simply stays. On
        /// failure the file is kept and only its number is logged.
        /// </summary>
        public void FileProcessed(PendingFile file)
        {
            if (file.Result)
            {
                CommandBll.Instance.UploadTxtFile(file);
                try
                {
                    System.IO.File.Delete(file.FilePath);
                }
                catch { }
            }
            else
            {
                LogUtils.Error(string.Format("Engine Process file failed. fileno :{0}", file.FileNo), true);
            }
        }

        #region socket

        public void SocketStart()
        {
            _Socket = new TcpServer(8192, 8192);
            // Listens on ConfigUtils.Port, which defaults to 5009 and is written into Config.xml
            // when missing.
            _Socket.Start(ConfigUtils.Port);
            _Socket.AcceptEvent += new TcpAcceptEvent(OnAccept);
            _Socket.ClientReceiveEvent += new TcpReceiveEvent(OnClientReceive);
            _Socket.ClientErrorEvent += new TcpErrorEvent(OnClientError);
        }

        /// <summary>
        /// 客户端接入成功
        /// </summary>
        /// <param name="client"></param>
        private void OnAccept(TcpSocketAsync client)
        {
            string id = client.RemoteEndPoint.ToString();
            int idx = id.IndexOf(':');
            if (idx > 0)
            {
                id = id.Substring(0, idx);
            }
        }

        /// <summary>
        /// 客户端发生异常
        /// </summary>
        /// <param name="client"></param>
        /// <param name="ex"></param>
        private void OnClientError(TcpSocketAsync client, Exception ex)
        {
            LogUtils.Error("【ServerError】", ex, true);
        }

        /// <summary>
        /// 收到客户端消息
        /// </summary>
        /// <param name="client"></param>
        /// <param name="data"></param>
        private void OnClientReceive(TcpSocketAsync client, byte[] data, int length)
        {
            // A null result means the bytes could not be decrypted with DesKey. Such messages, and
            // ones that decode to an empty string, get no reply.
            var evenBuffer = EncryptUtils.Decrypt(data);
            if (evenBuffer != null)
            {
                var str = Encoding.ASCII.GetString(evenBuffer);

                if (!string.IsNullOrEmpty(str))
                {
                    try
                    {
                        CommandBll.Instance.CommandRecv(str);
                        // The reply is sent only after CommandRecv returns. If it throws, the
                        // error is logged and the client receives nothing.
                        client.Send(System.Text.Encoding.UTF8.GetBytes("true"));
                    }
                    catch (Exception ex)
                    {
                        LogUtils.Error("【OnClientReceive】", ex, true);
                    }
                }
            }
        }
        #endregion
    }
}
