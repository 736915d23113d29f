/*
 * Queries a log service over one TCP connection that the instance holds. A caller first connects,
 * either to one host or to the first reachable host in a list, and then calls the query methods.
 * Each query serializes a MsgData request carrying a command, sends it, blocks on the reply and
 * returns the decoded payload only when the reply status is OK. Every query returns null while the
 * socket is not connected. Close and Dispose pass straight through to the socket.
 */
using CSR.Sockets;
using GalbeNex.Logs.DTO;
using System;
using System.Collections.Generic;

namespace GalbeNex.Logs.Cilent
{
    /// <summary>
    /// 日志客户端
    /// </summary>
    public class LogClient : IDisposable
    {
        #region 私有变量

        /// <summary>
        /// TcpSocket实例
        /// </summary>
        private TcpSocket clientSocket;

        #endregion

        #region 属性

        /// <summary>
        /// client的端口
        /// </summary> 
        public int Port { get; private set; }

        /// <summary>
        /// client的主机ip
        /// </summary>
        public string Host { get; private set; }

        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary> 
        public LogClient()
        {
            // The socket is created once here and is reused by every Connect and query for the
            // life of the instance.
            clientSocket = new TcpSocket(8192, 8192, 0, 0);
            clientSocket.ReceiveTimeout = -1;
            clientSocket.SendTimeout = -1;
        }

        #endregion

        #region Connect(连接服务端)

        /// <summary>
        /// 连接远程节点
        /// </summary>
        /// <param name="host">远程主机数组</param>
        /// <param name="port">远程主机端口</param>
        /// <param name="millisecondsTimeout">连接超时时间</param>
        /// <returns></returns>
        public bool Connect(string[] host,int port, int millisecondsTimeout=5000)
        {
            var result = false;
            // A null or empty host array makes the method return false without touching the
            // socket.
            if (host != null && host.Length>0)
            {
                foreach(var h in host)
                {
                    // Null or empty entries are skipped. For hosts {"", "a", "b"}, where "a" fails
                    // and "b" connects, the single-host overload runs twice and the method returns
                    // true with Host set to "b".
                    if (!string.IsNullOrEmpty(h))
                    {
                        result = Connect(h, port, millisecondsTimeout);
                        if (result)
                        {
                            break;
                        }
                    }
                }
            }

            // The result is that of the last attempt made. It is false when no entry was tried or
            // every tried entry failed.
            return result;
        }

        /// <summary>
        /// 连接远程节点
        /// </summary>
        /// <param name="host">远程主机</param>
        /// <param name="port">远程主机端口</param>
        /// <param name="millisecondsTimeout">连接超时时间</param>
        /// <returns></returns>
        public bool Connect(string host, int port, int millisecondsTimeout=5000)
        {
            var result = false;
            // When a connection already exists, the method returns true without reconnecting. Host
            // and Port keep their earlier values even if a different host or port was passed.
            if (!clientSocket.IsConnected)
            {
                // Host and Port are recorded before the attempt, so after a failed connect they
                // name the endpoint that failed.
                this.Host = host;
                this.Port = port;
                result = clientSocket.Connect(host, port, millisecondsTimeout);
            }
            else
            {
                result = true;
            }

            return result;
        }
        #endregion

        #region GetPageList(获取日志记录的分页数据列表)

        /// <summary>
        /// 获取日志记录的分页数据列表
        /// </summary>
        /// <param name="param">查询参数</param>
        /// <returns></returns>
        public PageDataModel<LogInfoModel> GetPageList(GetPageListParamModel param)
        {
            PageDataModel<LogInfoModel> result = null;

            if (clientSocket.IsConnected)
            {
                // The same variable is reused below to hold the decoded reply.
                var request = new MsgData();
                request.Cmd = MsgCmd.GetPageList;
                request.SetData<GetPageListParamModel>(param);

                //发送查询请求数据
                clientSocket.Send(request.Serialize());
                //接收返回的数据。
                request = MsgData.Deserialize(clientSocket.Receive());
                // A reply that fails to decode, or that has any status other than OK, gives null,
                // the same value returned when not connected.
                if (request != null && request.Status == MsgStatus.OK)
                {
                    result = request.GetData<PageDataModel<LogInfoModel>>();
                }
            }

            return result;
        }

        /// <summary>
        /// 获取日志记录的日期列表
        /// </summary>
        /// <returns></returns>
        public List<DateTime> GetDateList()
        {
            List<DateTime> result = null;

            if (clientSocket.IsConnected)
            {
                var request = new MsgData();
                // Unlike GetPageList, this request carries no data, only the command.
                request.Cmd = MsgCmd.GetDateList;

                //发送查询请求数据
                clientSocket.Send(request.Serialize());
                //接收返回的数据。
                request = MsgData.Deserialize(clientSocket.Receive());
                if (request != null && request.Status == MsgStatus.OK)
                {
                    result = request.GetData<List<DateTime>>();
                }
            }

            return result;
        }
        #endregion

        #region Close(关闭Socket)
        /// <summary>
        ///  关闭Socket
        /// </summary> 
        public void Close()
        {
            // Close and Dispose only forward to the socket, which is the only resource the
            // instance holds.
            clientSocket.Close();
        }
        #endregion


        #region Dispose(释放资源)

        public void Dispose()
        {
            clientSocket.Dispose();
        }

        #endregion

    }
}
