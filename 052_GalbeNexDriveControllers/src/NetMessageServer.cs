/*
 * TCP service for Drive: Start registers the service, listens on every IPv4 address at
 * ConfigUtils.Port and runs a background accept loop that gives each client a ClientModel and one
 * pending asynchronous receive. Received bytes build up in the ClientModel until the end tag
 * appears; then the package is parsed, routed by its biz_flag field through the processes table,
 * and the reply is sent before the next receive is posted. Stop clears isAccept and closes the
 * listener, which ends the accept loop. A client socket is closed on a zero-byte read, an error or
 * a message that gets no reply.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CSR.Logs;
using GalbeNex.Drive.Common;

namespace GalbeNex.Drive.Controllers
{
    /// <summary>
    /// Drive 的 Socket 服务：在 ConfigUtils.Port 上接收客户端消息，按字段 biz_flag 交给对应的
    /// INetMessageProcess（UserAuth、PrintAuth、PrintRequest、Project、ServerInfo、Update），
    /// 把返回的消息发回客户端。
    /// </summary>
    public class NetMessageServer
    {
        public const string BizFlag = "biz_flag";

        /// <summary>
        /// Lookup ignores case, so "userauth" reaches UserAuthMessage; each handler is one instance
        /// used by all connections, whose callbacks can run at the same time.
        /// </summary>
        private readonly Dictionary<string, INetMessageProcess> processes = new Dictionary<string, INetMessageProcess>(StringComparer.OrdinalIgnoreCase)
        {
            { "UserAuth", new UserAuthMessage() },
            { "PrintAuth", new PrintAuthMessage() },
            { "PrintRequest", new PrintRequestMessage() },
            { "Project", new ProjectMessage() },
            { "ServerInfo", new ServerInfoMessage() },
            { "Update", new UpdateMessage() },
        };

        private readonly NetMessageParser parser = new NetMessageParser();
        private Socket server;
        /// <summary>
        /// Marked volatile because Stop writes it on the caller's thread while OnAccept reads it on
        /// the accept thread.
        /// </summary>
        private volatile bool isAccept;

        /// <summary>
        /// 启动服务
        /// </summary>
        public void Start()
        {
            // A second Start while running does nothing; Stop and a failed Start null the socket,
            // so Start can run again afterwards.
            if (server != null)
            {
                return;
            }
            try
            {
                // Runs before the bind, so it happens even when the port turns out to be
                // unavailable.
                GalbeNex.Drive.Bll.BaseBll.ServiceRegister();
                server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                server.Bind(new IPEndPoint(IPAddress.Any, ConfigUtils.Port));
                server.Listen(100);
                isAccept = true;
                new Thread(OnAccept) { IsBackground = true }.Start();
                LogUtils.Info("【Drive】listening on port " + ConfigUtils.Port, true);
            }
            catch (Exception ex)
            {
                LogUtils.Error("【Start】", ex, true);
                // Releases a partly set-up socket and resets server to null so a later Start can
                // try again.
                DisposeServer();
            }
        }

        /// <summary>
        /// 关闭服务
        /// </summary>
        public void Stop()
        {
            isAccept = false;
            DisposeServer();
        }

        private void DisposeServer()
        {
            // The field is nulled before closing, so Start sees the service as stopped even if
            // Close throws.
            Socket s = server;
            server = null;
            if (s != null)
            {
                try { s.Close(); } catch { }
            }
        }

        private void OnAccept()
        {
            while (isAccept)
            {
                try
                {
                    // Blocks until a client connects; once Stop closes the listener this throws,
                    // and with isAccept already false the loop ends without logging.
                    Socket client = server.Accept();
                    string endPoint = client.RemoteEndPoint.ToString();
                    ClientModel c = new ClientModel
                    {
                        Client = client,
                        Ip = ((IPEndPoint)client.RemoteEndPoint).Address.ToString(),
                        EndPoint = endPoint,
                        dic = new Dictionary<string, object>(),
                        Buffer = new byte[8192],
                        Data = new List<byte>()
                    };
                    // Only the first receive is posted here; OnReceive posts each later one, so a
                    // client never has two receives pending.
                    client.BeginReceive(c.Buffer, 0, c.Buffer.Length, SocketFlags.None, OnReceive, c);
                }
                catch (Exception ex)
                {
                    if (isAccept)
                    {
                        LogUtils.Error("【OnAccept】", ex, true);
                    }
                }
            }
        }

        private void OnReceive(IAsyncResult ar)
        {
            ClientModel c = (ClientModel)ar.AsyncState;
            try
            {
                int length = c.Client.EndReceive(ar);
                // A zero-byte read means the peer has shut down its side.
                if (length <= 0)
                {
                    CloseClient(c);
                    return;
                }
                for (int i = 0; i < length; i++)
                {
                    c.Data.Add(c.Buffer[i]);
                }
                // A message is complete once its closing tag has arrived.
                byte[] package = c.Data.ToArray();
                // The whole gathered buffer is decoded on every read, and everything received so
                // far, including bytes after the end tag, goes to the parser, which treats those
                // trailing bytes as the attachment.
                if (parser.Encoding.GetString(package).Contains(NetMessageParser.EndTag))
                {
                    // Emptied before processing so the next package is gathered from scratch.
                    c.Data.Clear();
                    NetMessage result = Process(parser.getMessage(package), c);
                    // Null comes from an unparseable package, an unknown or missing biz_flag, or a
                    // handler returning null.
                    if (result == null)
                    {
                        CloseClient(c);
                        return;
                    }
                    byte[] reply = parser.getPackage(result);
                    int sent = 0;
                    while (sent < reply.Length)
                    {
                        // Send may write fewer bytes than asked, so it repeats from the new offset
                        // until the whole reply is out.
                        sent += c.Client.Send(reply, sent, reply.Length - sent, SocketFlags.None);
                    }
                }
                // Posted only after the reply is sent, so each client's replies go out in request
                // order.
                c.Client.BeginReceive(c.Buffer, 0, c.Buffer.Length, SocketFlags.None, OnReceive, c);
            }
            catch (Exception ex)
            {
                // Any failure, such as a client dropping mid-send, is logged with its endpoint and
                // ends that connection.
                LogUtils.Error("【OnReceive】" + c.EndPoint, ex, true);
                CloseClient(c);
            }
        }

        /// <summary>
        /// 按 biz_flag 分发；未知的消息返回null（连接随后关闭）
        /// </summary>
        private NetMessage Process(NetMessage msg, ClientModel client)
        {
            // msg is null when the parser found no header.
            string bizFlag = msg != null ? msg.getFieldValue(BizFlag) : null;
            INetMessageProcess process;
            if (string.IsNullOrEmpty(bizFlag) || !processes.TryGetValue(bizFlag, out process))
            {
                LogUtils.Debug("【Drive】unknown message from " + client.EndPoint + ": " + bizFlag, true);
                return null;
            }
            return process.Process(msg, client);
        }

        private void CloseClient(ClientModel c)
        {
            // Close errors are swallowed so they can't escape from a receive callback.
            try { c.Client.Close(); } catch { }
        }
    }
}
