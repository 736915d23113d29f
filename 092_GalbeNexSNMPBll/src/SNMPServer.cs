/*
 * Hosts a standby-capable service that finds its print service record and asks the server whether
 * this instance should be active; if so, it starts meter reading, alert reading and a TCP
 * listener, and otherwise polls every 60 seconds until it becomes active. The constructor must run
 * first, since it creates the business objects, the unarmed timers and the TCP server with its
 * handlers, all of which Start and ServiceCheck use. Received TCP data is decrypted and parsed as
 * an integer command, and the client is answered with "true".
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.SNMP.Common;
using System;
using System.Threading;
using System.Text;
using CSR.Sockets;
using CSR.Logs;

namespace GalbeNex.SNMP.Bll
{
    public class SNMPServer
    {
        private PrintServiceModel _PrintService;
        private MeterReaderBll _MeterReaderBll;
        private AlertReadingBll _AlertReadingBll;
        private Timer _BackUpServiceCheckTimer;//备用服务检查
        private Timer _ServiceStartedCheckTimer;//正在启动的服务状态检查
        /// <summary>
        /// Checked by ServiceCheck so that a standby instance that later becomes active starts the
        /// components only once.
        /// </summary>
        private bool _IsSNMPStart = false;//SNMP服务是否已启动
        /// <summary>
        /// Stays null until LicenseMeterReadingOperation builds it in the constructor.
        /// </summary>
        private TcpServer _Socket = null;

        public SNMPServer()
        {
            System.Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            SNMP.Bll.BaseBll.ServiceRegister();

            _MeterReaderBll = new MeterReaderBll();
            _AlertReadingBll = new AlertReadingBll();

            // Both timers are created without a due time, so neither fires until a Change call
            // arms it.
            _BackUpServiceCheckTimer = new Timer(ServiceCheck);
            _ServiceStartedCheckTimer = new Timer(ServiceStartedCheck);
            //证书登录业务绑定
            LicenseMeterReadingOperation();
            LogUtils.Debug("SNMPServer Init", true);
        }

        /// <summary>
        /// Blocks the caller, retrying every 20 seconds until a print service record is found; an
        /// exception leaves the loop after logging and is not retried here.
        /// </summary>
        public void Start()
        {
            try
            {
                var serviceStart = false;
                while (!serviceStart)
                {
                    _PrintService = ServerBll.GetPrintService();
                    if (_PrintService != null)
                    {
                        var isNeedActive = ServerBll.CheckIsNeedActive(_PrintService.Id);
                        if (isNeedActive)
                        {
                            #region 设置超时回读时间

                            // Stored in seconds, because it is multiplied by 1000 to get the timer
                            // due time.
                            ConfigUtils.AlertReadTime = ServerBll.GetAlertTimeSpan();

                            #endregion

                            //Start SNMP Service
                            _IsSNMPStart = true;
                            this._MeterReaderBll.Start(this._PrintService);
                            this._AlertReadingBll.Start(this._PrintService);
                            _Socket.Start(ConfigUtils.Port);
                            //服务启动状态监测
                            _ServiceStartedCheckTimer.Change(ConfigUtils.AlertReadTime * 1000, (int)TimeSpan.FromSeconds(20).TotalMilliseconds);//20秒检测一次
                            serviceStart = true;
                            LogUtils.Debug("SNMPServer Start", true);
                        }
                        else //如果不是激活服务则激活备用服务
                        {
                            serviceStart = true;
                            // Period 0 makes this a one-shot timer firing after 60 s; ServiceCheck
                            // rearms it each time it stays on standby.
                            _BackUpServiceCheckTimer.Change((int)TimeSpan.FromSeconds(60).TotalMilliseconds, 0);
                        }
                    }
                    else
                    {
                        serviceStart = false;
                        Thread.Sleep((int)TimeSpan.FromSeconds(20).TotalMilliseconds);
                        LogUtils.Debug("SNMPServer Start Faild and try again", true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Debug("SNMPServer Start Faild and try again.异常信息：" + ex.Message, true);
            }
        }


        /// <summary>
        /// Requires _PrintService to be set, which Start does before arming this timer. The timer
        /// is stopped first, then either the components are started or the 60 s wait is rearmed; an
        /// exception also rearms it, so polling continues.
        /// </summary>
        public void ServiceCheck(object state)
        {
            //备用服务检测
            _BackUpServiceCheckTimer.Change(-1, -1);
            try
            {
            var isNeedActive = ServerBll.CheckIsNeedActive(_PrintService.Id);
            if (isNeedActive)
            {
                if (!_IsSNMPStart)
                {
                    ConfigUtils.AlertReadTime = ServerBll.GetAlertTimeSpan();

                    //Start SNMP Service
                    _IsSNMPStart = true;
                    this._MeterReaderBll.Start(this._PrintService);
                    this._AlertReadingBll.Start(this._PrintService);
                    _Socket.Start(ConfigUtils.Port);
                    _ServiceStartedCheckTimer.Change(ConfigUtils.AlertReadTime * 1000, (int)TimeSpan.FromSeconds(20).TotalMilliseconds);//20秒检测一次
                }
            }
            else//如果不是激活服务则激活备用服务
            {
                _BackUpServiceCheckTimer.Change((int)TimeSpan.FromSeconds(60).TotalMilliseconds, 0);
            }
            }
            catch (Exception ex)
            {
                LogUtils.Debug("ServiceCheck", ex, true);
                _BackUpServiceCheckTimer.Change((int)TimeSpan.FromSeconds(60).TotalMilliseconds, 0);
            }

        }

        /// <summary>
        /// Although first armed with a 20 s period, this callback rearms the timer as one-shot with
        /// a due time of AlertReadTime seconds. For example, with AlertReadTime 30 it fires at 30 s
        /// and then 30 s after each completed check. If a check throws, the timer is not rearmed,
        /// and the result of CheckIsNeedActive is not used here.
        /// </summary>
        public void ServiceStartedCheck(object state)
        {
            try
            {
                _ServiceStartedCheckTimer.Change(-1, -1);
                //检测打印服务状态
                ServerBll.CheckIsNeedActive(_PrintService.Id);
                _ServiceStartedCheckTimer.Change(ConfigUtils.AlertReadTime * 1000, 0);
            }
            catch (Exception ex)
            {
                LogUtils.Debug("主服务检查", ex, true);
            }
        }

        /// <summary>
        /// 证书登录
        /// </summary>
        public void LicenseMeterReadingOperation()
        {
            //业务
            {
                // Handlers are attached here, before any Start call opens the port, so every
                // connection is handled.
                _Socket = new TcpServer(8192, 8192);
                _Socket.AcceptEvent += new TcpAcceptEvent(OnAccept);
                _Socket.ClientReceiveEvent += new TcpReceiveEvent(OnClientReceive);
                _Socket.ClientErrorEvent += new TcpErrorEvent(OnClientError);
            }
        }
        /// <summary>
        /// 接受客户端
        /// </summary>
        /// <param name="client"></param>
        private void OnAccept(TcpSocketAsync client)
        {
            UserInfo user = new UserInfo();
            // Keeps only the text before the first colon, so "host:5000" becomes "host". If there
            // is no colon, or it is at position 0, the string is kept whole.
            string endpoint = client.RemoteEndPoint.ToString();
            int index = endpoint.IndexOf(':');
            if (index > 0)
            {
                endpoint = endpoint.Substring(0, index);
            }

            user.ClientAddress = endpoint;
            user.SendCallback = client.Send;
            user.CloseClientCallback = client.Close;

            // Attaches the UserInfo to the connection so later handlers can reach its address and
            // callbacks.
            client.UserState = user;
        }
        private void OnClientError(TcpSocketAsync client, Exception ex)
        {
        }
        /// <summary>
        /// 接收客户端
        /// </summary>
        /// <param name="client"></param>
        /// <param name="data"></param>
        /// <param name="length"></param>
        private void OnClientReceive(TcpSocketAsync client, byte[] data, int length)
        {
            // A null decrypt result or text that is not an integer is dropped with no reply. Every
            // integer gets "true" back, but only ManualMeterRead triggers work. If the manual read
            // throws, the error is logged and no reply is sent.
            byte[] crtdata = EncryptUtils.Decrypt(data);
            int no;
            if (crtdata != null)
            {
                if (int.TryParse(Encoding.ASCII.GetString(crtdata), out no))
                {
                    try
                    {
                        if (no == (int)TcpCommandCode.ManualMeterRead)
                        {
                            _MeterReaderBll.ManualMeterReadingData();
                        }
                        client.Send(Encoding.UTF8.GetBytes("true"));
                    }
                    catch (Exception ex)
                    {
                        LogUtils.Error("【OnClientReceive】", ex, true);
                    }
                }
            }
        }
    }
}
