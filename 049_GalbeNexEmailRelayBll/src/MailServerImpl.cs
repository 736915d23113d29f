/*
 * Hosts the inbound SMTP listener on every local interface at ConfigUtils.EmailPort, using
 * LumiSoft's SMTP_Server. StartSmtpServer builds the single static server and hooks per-session
 * handlers as each connection is created. On connect, Session_Started asks the business server
 * whether the remote IP belongs to a known printer and refuses the session if not. Once a message
 * is stored, Session_MessageStoringCompleted rewinds the stream, hands it to a new
 * EmailProcessing, and disposes the stream. Stop halts the server only if it was started.
 */
using System;
using System.IO;
using LumiSoft.Net.IMAP.Server;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using LumiSoft.Net.IMAP;
using LumiSoft.Net.SMTP;
using LumiSoft.Net;
using LumiSoft.Net.SMTP.Server;
using LumiSoft.Net.MIME;
using CSR.Logs;
using GalbeNex.EmailRelay.Common;

namespace GalbeNex.EmailRelay.Bll
{
    public class MailServerImpl
    {
        /// <summary>
        /// Used here only to make sure a temp folder exists before a message is stored. Attachments
        /// are written under ConfigUtils.FolderName instead.
        /// </summary>
        static string RootMailDir = AppDomain.CurrentDomain.BaseDirectory + "temp";
        static SMTP_Server m_pSmtpServer = null;

        public MailServerImpl()
        {
        }

        #region SMTP Server
        /// <summary>
        /// 关于smtp服务的事件监听
        /// </summary>
        public static void StartSmtpServer()
        {
            m_pSmtpServer = new SMTP_Server();
            m_pSmtpServer.ServiceExtentions = new string[] { SMTP_ServiceExtensions.PIPELINING, SMTP_ServiceExtensions.SIZE, SMTP_ServiceExtensions.STARTTLS, SMTP_ServiceExtensions._8BITMIME, SMTP_ServiceExtensions.BINARYMIME, SMTP_ServiceExtensions.CHUNKING, SMTP_ServiceExtensions.DSN };
            // Caps messages at 1000000000 bytes, the limit behind the SIZE extension listed above.
            m_pSmtpServer.MaxMessageSize = 1000000000;
            m_pSmtpServer.Logger = new LumiSoft.Net.Log.Logger();
            m_pSmtpServer.Logger.WriteLog += new EventHandler<LumiSoft.Net.Log.WriteLogEventArgs>(Logger_WriteLog);
            m_pSmtpServer.Error += new LumiSoft.Net.ErrorEventHandler(M_pSmtpServer_Error);
            m_pSmtpServer.Disposed += new EventHandler(M_pSmtpServer_Disposed);
            m_pSmtpServer.SessionCreated += new System.EventHandler<LumiSoft.Net.TCP.TCP_ServerSessionEventArgs<SMTP_Session>>(M_pSmtpServer_SessionCreated);
            // Accepts TCP connections on all interfaces (IPAddress.Any).
            IPBindInfo ipBind = new IPBindInfo("boxemailRealy", BindInfoProtocol.TCP, IPAddress.Any, ConfigUtils.EmailPort);
            m_pSmtpServer.Bindings = new IPBindInfo[] { ipBind };
            m_pSmtpServer.Start();
        }

        public static void Stop()
        {
            if (m_pSmtpServer != null)
                m_pSmtpServer.Stop();
        }

        /// <summary>
        /// SMTP服务器运行时的日志
        /// </summary>
        private static void Logger_WriteLog(object sender, LumiSoft.Net.Log.WriteLogEventArgs e)
        {
        }

        /// <summary>
        /// Session events are wired per connection, because the server event only hands over the
        /// new session.
        /// </summary>
        private static void M_pSmtpServer_SessionCreated(object sender, LumiSoft.Net.TCP.TCP_ServerSessionEventArgs<SMTP_Session> e)
        {
            e.Session.Started += new EventHandler<SMTP_e_Started>(Session_Started);
            e.Session.Ehlo += new EventHandler<SMTP_e_Ehlo>(Session_Ehlo);
            e.Session.MailFrom += new EventHandler<SMTP_e_MailFrom>(Session_MailFrom);
            e.Session.RcptTo += new EventHandler<SMTP_e_RcptTo>(Session_RcptTo);
            e.Session.GetMessageStream += new EventHandler<SMTP_e_Message>(Session_GetMessageStream);
            e.Session.MessageStoringCanceled += new EventHandler(Session_MessageStoringCanceled);
            e.Session.MessageStoringCompleted += new EventHandler<SMTP_e_MessageStored>(Session_MessageStoringCompleted);

        }

        /// <summary>
        /// 完成存储
        /// </summary>
        private static void Session_MessageStoringCompleted(object sender, SMTP_e_MessageStored e)
        {
            try
            {
                //接受到邮件后 处理邮件
                e.Stream.Position = 0;//流的开始位置 
                EmailProcessing emailProcessing = new EmailProcessing();
                emailProcessing.Send(e.Stream);
            }
            catch (Exception ex)
            {
                e.Reply = new SMTP_Reply(552, "Requested mail action aborted: Internal server error.");
            }
            finally
            {
                //最后关闭流  
                e.Stream.Dispose();
            }
        }

        /// <summary>
        /// Disposes the stream saved in Tags by Session_GetMessageStream. Any error, such as a
        /// missing tag, is ignored.
        /// </summary>
        private static void Session_MessageStoringCanceled(object sender, EventArgs e)
        {
            // 需要你关闭保存的流 (e.Stream 实例)
            try
            {
                ((System.IO.Stream)((LumiSoft.Net.SMTP.Server.SMTP_Session)sender).Tags["MessageStream"]).Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps LumiSoft's own message stream in the session Tags so the cancel handler can
        /// dispose it.
        /// </summary>
        private static void Session_GetMessageStream(object sender, SMTP_e_Message e)
        {
            if (!Directory.Exists(RootMailDir))
                Directory.CreateDirectory(RootMailDir);
            e.Session.Tags["MessageStream"] = e.Stream;
        }

        /// <summary>
        /// 收件地址
        /// </summary>
        private static void Session_RcptTo(object sender, SMTP_e_RcptTo e)
        {
        }

        /// <summary>
        /// 发件地址
        /// </summary>
        private static void Session_MailFrom(object sender, SMTP_e_MailFrom e)
        {
        }

        /// <summary>
        /// HELO命令
        /// 客户端标识
        /// </summary>
        private static void Session_Ehlo(object sender, SMTP_e_Ehlo e)
        {
        }

        /// <summary>
        /// Started事件处理
        /// 建立连接进行的处理
        /// </summary>
        private static void Session_Started(object sender, SMTP_e_Started e)
        {
            // Checks once per connection, using the client's remote IP address.
            IPAddress iPAddress = (sender as SMTP_Session).RemoteEndPoint.Address;
            var flag = EmailRelayBll.Instance.GetPrinterByIP(iPAddress.ToString());
            if (!flag)
            {
                //当前IP不存在
                LogUtils.Debug("根据打印机IP查询不到对应的打印机", true);
                // Answers the connecting client with SMTP code 554, refusing the session.
                e.Reply = new LumiSoft.Net.SMTP.Server.SMTP_Reply(554, "Your IP address is blocked.");
            }
        }

        private static void M_pSmtpServer_Disposed(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// stmp服务器的报错信息
        /// </summary>
        private static void M_pSmtpServer_Error(object sender, Error_EventArgs e)
        {
            // Server errors are logged with an empty message and the exception.
            LogUtils.Error("", e.Exception, true);
        }

        #endregion
    }

}
