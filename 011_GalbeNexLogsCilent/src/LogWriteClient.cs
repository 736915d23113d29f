/*
 * Sends log records to a log service in the background from a static, process-wide queue. Write
 * fills a record, adds it to the queue under a lock and calls Start, which launches one
 * thread-pool worker while the isStart flag is clear. The worker connects using the
 * semicolon-separated Host list, then drains the queue one record per request and waits for each
 * reply before sending the next. Changing Host clears the flag and closes the socket, which ends
 * the worker loop. The next Write then starts a new worker against the new address.
 */
using CSR.Sockets;
using GalbeNex.Logs.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GalbeNex.Logs.Cilent
{
    /// <summary>
    /// 日志写入客户端
    /// </summary>
    public static class LogWriteClient
    {
        #region 公共属性

        /// <summary>
        /// 主机地址,多个地址用分号分开。示例：127.0.0.1:5001;127.0.0.1:5001
        /// </summary>
        public static string Host
        {
            get
            {
                return _host;
            }
            set
            {
                // Assigning the same value does nothing, so the running worker and its connection
                // are left alone.
                if (_host != value)
                {
                    _host = value;
                    // Clearing the flag ends the worker loop after its current pass. Closing the
                    // socket makes the next Connect call reconnect using the new list.
                    isStart = false;
                    clientSocket.Close();
                }
            }
        }
        #endregion

        #region Write(写入日志记录)

        /// <summary>
        /// 写入日志记录
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="level">等级</param>
        /// <param name="machineName">机器名称</param>
        /// <param name="address">机器地址</param>
        /// <param name="msg">日志内容</param>
        public static void Write(LogType type, LogLevel level, string machineName, string address, string msg)
        {
            // A record with a null or empty message is dropped. So is any record that arrives
            // while 200 or more are pending. The caller gets no signal in either case.
            if (!string.IsNullOrEmpty(msg) && queue.Count < 200)
            {
                // Time and thread id are taken on the calling thread at the moment of writing, not
                // when the record is sent. A null machine name or address becomes an empty string.
                var model = new LogInfoModel()
                {
                    Type = type.GetValue(),
                    Level = level.GetValue(),
                    ThreadId = Thread.CurrentThread.ManagedThreadId,
                    Time = System.DateTime.Now,
                    MachineName = machineName ?? "",
                    Address = address ?? "",
                    Msg = msg,
                };
                lock (addLock)
                {
                    queue.Enqueue(model);

                    // Start runs inside the lock, so two writers cannot both see isStart as false
                    // and each launch a worker.
                    Start();
                }
            }
        }

        


        private static void Start()
        {
            
            // With no Host set, records stay queued until a Host is set and a later Write calls
            // Start again.
            if (string.IsNullOrEmpty(Host))
            {
                return;
            }
            if (isStart)
            {
                return;
            }

            isStart = true;
            // The worker runs until the Host setter clears isStart, and it clears the flag again
            // on exit.
            ThreadPool.QueueUserWorkItem((o) => 
            {
                var sendData = new MsgData();
                sendData.Cmd = MsgCmd.WriteLog;

                while (isStart)
                {
                    // While no endpoint is reachable, the worker retries every five seconds and
                    // leaves the queue untouched.
                    if (!Connect())
                    {
                        Thread.Sleep(5000);
                        continue;
                    }
                    try
                    {
                        LogInfoModel model = null;

                        if (queue.Count > 0)
                        {
                            while (queue.Count > 0)
                            {
                                // Dequeue takes the same lock as Write, so the two threads do not
                                // change the queue at the same time.
                                lock (addLock)
                                {
                                    model = queue.Dequeue();
                                }
                                // The single MsgData built before the loop is refilled with each
                                // record, so its command stays WriteLog.
                                sendData.SetData<LogInfoModel>(model);

                                //发送日志记录数据
                                clientSocket.Send(sendData.Serialize());
                                //接收返回
                                var resData = MsgData.Deserialize(clientSocket.Receive());
                            }
                        }
                        else
                        {
                            // An empty queue is checked again every 20 milliseconds.
                            Thread.Sleep(20);
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        // Any failure while sending or receiving pauses the worker for five
                        // seconds. The record in flight has already left the queue and is not put
                        // back.
                        Thread.Sleep(5000);
                    }
                }

                isStart = false;
            });
        }

        private static bool Connect()
        {
            if (string.IsNullOrEmpty(Host))
            {
                return false;
            }
            var r = clientSocket.IsConnected;
            if (!r)
            {
                try
                {
                    string[] hs = Host.Split(';');
                    foreach (var item in hs)
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            var str = item.Split(':');
                            int port = 5001;
                            // Only ports from 1 to 65534 pass this check.
                            if (str.Length == 2 && !string.IsNullOrEmpty(str[0]) && !string.IsNullOrEmpty(str[1])
                                && int.TryParse(str[1],out port) && port>0 && port<65535)
                            {
                                try
                                {
                                    // The loop does not stop after a success, so every valid entry
                                    // is tried. Once any attempt returns true, r stays true. An
                                    // exception from one attempt is swallowed and counts as a
                                    // failure.
                                    r = clientSocket.Connect(str[0], port, 0) || r;
                                }
                                catch (Exception ex)
                                {
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
            return r;
        }

        #endregion

        #region 私有变量

        /// <summary>
        /// TcpSocket实例
        /// </summary>
        private static TcpSocket clientSocket = new TcpSocket(8192, 8192, 0, 0);

        /// <summary>
        /// 日志记录缓存队列
        /// </summary>
        private static Queue<LogInfoModel> queue = new Queue<LogInfoModel>(100);

        /// <summary>
        /// Marked volatile because Write callers and the Host setter write it, while the worker
        /// loop reads it on a pool thread.
        /// </summary>
        private static volatile bool isStart = false;

        /// <summary>
        /// 添加日志的线程锁， 解决多线程添加多条日志记录时序问题
        /// </summary>
        private static object addLock = new object();

        /// <summary>
        /// 主机地址(多个用分号分开)
        /// </summary>
        private static string _host = null;
        #endregion

    }
}
