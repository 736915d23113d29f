/*
 * Hosts the terminal server's network endpoints: a TCP listener that receives encrypted install or
 * uninstall commands for multifunction printers, a .NET Remoting TCP channel, and the auth, scan,
 * print and browser services. InitServer registers business services, builds and starts the TCP
 * listener, then opens the remoting channel. StartServer then starts the four service listeners
 * and the SdkBackFile timer task, and StopServer tears them down. Each received TCP packet goes to
 * the thread pool, where it is decrypted and parsed, the device is looked up by IP, MfpAppSet
 * installs or deletes the app, and a JSON result is sent back. Startup failures are logged and
 * also appended to IPSC.ErrorInfolList.
 */
using CSR.Common;
using CSR.Sockets;
using GalbeNex.Business.DTO;
using GalbeNex.SDK.DradevioMFP;
using GARVAREN.Entity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GalbeNex.SDK.Dradevio.Common;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Collections;
using CSR.Logs;

namespace TORTALIN.DradevioMFP
{
    #region ReceiveObject

    /// <summary>
    /// Keeps one instance of each listener so StopServer can shut down whatever InitServer or
    /// StartServer managed to create; fields left null by a failed start are skipped there.
    /// </summary>
    public class KmServer
    {
        #region 局部变量

        /// <summary>
        /// 柯妮卡socket
        /// </summary>
        private TcpServer _Socket;

        /// <summary>
        /// 消息认证
        /// </summary>
        private AuthService _authService;

        private ScanService  _scanService;

        private Training.Pull.PrintService _printService;

        private AuthenticationBrowserService _browserService;

        /// <summary>
        /// Remoting channel built by StartRemote on IPSC.LocahostRemotePort; StopServer stops it
        /// listening and sets it back to null.
        /// </summary>
        private System.Runtime.Remoting.Channels.Tcp.TcpChannel channel;

        #endregion

        #region Public Method

        public bool InitServer()
        {
            try
            {
                BaseBll.ServiceRegister();

                // InitSockt must come before Start, because Start is called on the socket it
                // creates and the accept, receive and error handlers have to be attached before
                // clients connect.
                InitSockt();
                _Socket.Start(ConfigUtils.Port);
                // StartRemote catches and records its own exceptions, so a remoting failure does
                // not make InitServer return false.
                StartRemote();
                LogHelper.WriteInfo("服务器初始化开始" + ConfigUtils.Port);
                OpenServerInit mfpServerInit = new OpenServerInit();

                return true;
             }
            catch (Exception e)
            {
                // A failure in registration, socket setup or Start ends initialisation here; the
                // message is queued in IPSC.ErrorInfolList and false tells the caller the server
                // is not up.
                IPSC.ErrorInfolList.Add(e.Message);
                LogHelper.WriteInfo(e.Message);
                return false;
            }
        }

        public void StartServer()
        {
            // All services share one try block, so an exception in one skips every step after it,
            // in the order auth, scan, print, browser, then the back-file timer task.
            try
            {
                LogHelper.WriteInfo("权限服务器启动开始" + IPSC.AuthServerPort);
                _authService = new AuthService();
                _authService.StartAuthService(IPSC.AuthServerPort, IPSC.AuthServerPort, 50005);
                LogHelper.WriteInfo("权限服务器启动结束");

                LogHelper.WriteInfo("扫描服务器启动开始" + IPSC.ScanServerPort);
                _scanService = new ScanService();
                _scanService.StartScanService(IPSC.ScanServerPort);
                LogHelper.WriteInfo("扫描服务器启动结束");


                LogHelper.WriteInfo("打印服务器启动开始" + IPSC.PrintServerPort);
                _printService = new Training.Pull.PrintService();
                _printService.StartService(IPSC.PrintServerPort);
                LogHelper.WriteInfo("打印服务器启动结束");

                // The browser service is a shared singleton, unlike the other three, which are
                // created fresh on each call.
                _browserService = AuthenticationBrowserService.Instance;
                _browserService.StartAuthService(IPSC.BrowserListeningPort);
                LogHelper.WriteInfo("浏览器服务器启动结束");

                SdkBackFile.Instance.StartTimerTask();
               
            }
            catch (Exception e)
            {
                LogHelper.WriteException("StartServer", e);
                IPSC.ErrorInfolList.Add("启动服务器异常！");
            }
        }

  
        /// <summary>
        /// Each stop is guarded by a null check, so this works after a partial or failed start.
        /// </summary>
        public void StopServer()
        {
            LogHelper.WriteInfo("服务器停止");
            if (_authService != null)
            {
                _authService.StopAuthService();

            }

            if (_scanService != null)
            {
                _scanService.StopScanService();
            }

            if (_printService != null)
            {
                _printService.StopService();
            }

            // The browser singleton is stopped only when its StartStatus reports it running.
            if (_browserService != null && _browserService.StartStatus)
            {
                _browserService.StopService();
            }

            SdkBackFile.Instance.StopTimerTask();

            if (_Socket != null)
            {
                _Socket.Close();
                // Clearing the socket and channel makes a second StopServer call skip them.
                _Socket = null;
            }

            if (channel != null)
            {
                channel.StopListening(null);
                channel = null;
            }
        }
        #endregion

        #region 私有函数
        /// <summary>
        /// 启动Remote服务
        /// </summary>
        private void StartRemote()
        {
            try
            {
                BinaryServerFormatterSinkProvider formatter = new BinaryServerFormatterSinkProvider();
                // The Low filter level limits which types the binary formatter will deserialize on
                // incoming remoting calls.
                formatter.TypeFilterLevel = TypeFilterLevel.Low;
                IDictionary props = new Hashtable();
                props["port"] = IPSC.LocahostRemotePort;
                props["name"] = "HipsServer";
                // Constructing the TcpChannel with a port in its properties starts it listening;
                // the field keeps it so StopServer can call StopListening.
                channel = new TcpChannel(props, null, formatter);
            }
            catch (Exception e)
            {
                LogHelper.WriteException("StartRemote", e);
                IPSC.ErrorInfolList.Add("启动Remote服务异常！");
            }
        }

        /// <summary>
        /// 检测是否可以连接到业务服务器
        /// </summary>
        private void CheckRemoteServer()
        {
           S_TerminalServer obj = new S_TerminalServer();
           obj.Name = IPSC.ServerIp;
           obj.ServerIp = IPSC.ServerIp;
           obj.TerminalNumber = 0;
           obj.Brand = Brand.OtherBrand;

           bool connectStatus = false;

           int count = 0;
           // Repeats once a second until a connection is reported, giving up after 6000 passes
           // (about 100 minutes); the failure message is added only on the first pass, and the
           // error list is cleared once connectStatus is true.
           while (!connectStatus)
           {
               try
               {
                      connectStatus = true;
               }
               catch(Exception e)
               {
                   LogHelper.WriteException("CheckRemoteServer", e);
               }

               if (count == 0)
               {
                   IPSC.ErrorInfolList.Add("终端服务器连接业务服务器失败！");
               }

               Thread.Sleep(1000);
               count++;
               if (count == 6000)
               {
                   break;
               }
               LogHelper.WriteInfo("count:" + count);
           }
           if(connectStatus)
               IPSC.ErrorInfolList.Clear();
        }


        /// <summary>
        /// 初始化柯妮卡socket
        /// </summary>
        public void InitSockt()
        {
            _Socket = new TcpServer(8192, 8192);
            // All three handlers are attached here, before InitServer calls Start on this server.
            _Socket.AcceptEvent += new TcpAcceptEvent(OnAccept);
            _Socket.ClientReceiveEvent += new TcpReceiveEvent(OnClientReceive);
            _Socket.ClientErrorEvent += new TcpErrorEvent(OnClientError);
        }

        private void OnAccept(TcpSocketAsync client)
        {
            UserInfo newUser = new UserInfo();
            // RemoteEndPoint text has the form host:port; cutting at the first colon keeps only
            // the host, while a colon at index 0 or no colon leaves the string unchanged.
            String _clientIP = client.RemoteEndPoint.ToString();
            int p = _clientIP.IndexOf(':');
            if (p > 0)
            {
                _clientIP = _clientIP.Substring(0, p);
            }
            newUser.ClientAddress = _clientIP;
            newUser.SendCallback = client.Send;
            newUser.CloseClientCallback = client.Close;

            // The UserInfo, carrying the client address and its send and close delegates, is
            // attached to the connection as its UserState.
            client.UserState = newUser;

        }

        private void OnClientError(TcpSocketAsync client, Exception ex)
        {
        }

        /// <summary>
        /// 接收到数据
        /// </summary>
        /// <param name="client"></param>
        /// <param name="data"></param>
        private void OnClientReceive(TcpSocketAsync client, byte[] data, int length)
        {

            // The client and buffer are packed into one object array because WaitCallback takes a
            // single state argument; decryption and the device calls then run on a pool thread
            // instead of in the receive handler.
            object[] objs = new object[] { client, data };
            ThreadPool.QueueUserWorkItem(new WaitCallback(o =>
            {
                 string rstr = "";
                object[] objs1 = o as object[];
                TcpSocketAsync tcpClient = objs1[0] as TcpSocketAsync;
                try
                {
                    bool resultt = false;
                    // The decrypted payload must read as ASCII "command;ip"; for example "1;"
                    // followed by a device IP installs the app on that device, and any other
                    // integer command, such as "2;" with an IP, uninstalls it.
                    byte[] bufferRec = EncryptUtils.Decrypt(objs1[1] as byte[]);
                    if (bufferRec != null)
                    {
                        string[] temArray = Encoding.ASCII.GetString(bufferRec).Split(';');
                        int intparam;
                        // A null decryption, a field count other than two or a non-numeric command
                        // skips both branches, and the reply still goes out with Result false and
                        // an empty Msg.
                        if (temArray.Length == 2 && int.TryParse(temArray[0], out intparam))
                        {
                            string ip = temArray[1];
                            if (intparam == 1)
                            {
                                string KmAuthType = "1";
                                // GetTerminalDevice also hands back, through its out parameter,
                                // the auth type passed on to MfpAppSet; when it returns null for
                                // the IP, no install is attempted.
                                S_TerminalDevice deviceModel = RemoteService.MfpService.GetTerminalDevice(ip, out KmAuthType);
                                if (deviceModel != null)
                                {
                                    string printerSerialNumber;
                                    resultt = MfpAppSet.Instance.MfpAppInstall(deviceModel, out printerSerialNumber,deviceModel.DeviceVersion, out rstr,KmAuthType);
                                    if (!resultt)
                                    {
                                        // When the install fails, MFPSetFaild is called with the
                                        // device's Id.
                                        RemoteService.MfpService.MFPSetFaild(deviceModel.Id);
                                    }
                                    if (!string.IsNullOrEmpty(rstr))
                                        LogHelper.WriteInfo("管控失败，"+rstr);
                                }
                            }
                            else
                            {
                                string KmAuthType = "1"; 
                                S_TerminalDevice deviceModel2 = RemoteService.MfpService.GetTerminalDevice(ip, out KmAuthType);
                                if (deviceModel2 != null)
                                {
                                    resultt = MfpAppSet.Instance.MfpAppDelete(deviceModel2, out rstr,KmAuthType);
                                    if (resultt)
                                    {
                                        // In this branch MFPSetFaild is called after a successful
                                        // delete, the opposite condition to the install branch.
                                        RemoteService.MfpService.MFPSetFaild(deviceModel2.Id);
                                    }
                                    if (!string.IsNullOrEmpty(rstr))
                                        LogHelper.WriteInfo("卸载管控失败，" + rstr);
                                }
                            }
                        }
                    }
                    // Each request that gets this far is answered with JSON holding the boolean
                    // result and any message from MfpAppSet.
                    string bufferSendx = CSR.Common.JsonUtils.Serialize(new SetMfpMessageModel() { Result = resultt, Msg = rstr });
                    tcpClient.Send(Encoding.UTF8.GetBytes(bufferSendx));
                }
                catch (Exception eex)
                {
                    LogUtils.Debug(string.Format("接收命令失败\r\n{0}", eex.ToString()), true);
                    // Any exception, including one from decryption or the remote calls, is logged
                    // and answered with the plain text false instead of JSON.
                    tcpClient.Send(Encoding.UTF8.GetBytes("false"));
                }
                return;
            }), objs);

        }

        #endregion
    }



    #endregion
}
