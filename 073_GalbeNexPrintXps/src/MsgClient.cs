/*
 * Sends one protobuf-encoded MsgData request over a TCP socket and reads one reply, turning it
 * into a typed value or a success flag. Connect must succeed first. Each Get then goes through
 * Send, which writes the request and blocks on Receive, so it returns only after its reply has
 * been read.
 */
using CSR.Logs;
using CSR.Sockets;
using System;
using System.Threading;

namespace GalbeNex.Print.Xps
{
    class MsgClient : IDisposable
    {
        TcpSocket clientSocket;

        public MsgClient()
        {
            clientSocket = new TcpSocket(8192, 8192);
        }

        /// <summary>
        /// The connect runs on a pool thread, so the caller waits at most about millisecondsTimeout
        /// after the worker starts. The result is whatever the worker has written by then, so a
        /// connect that finishes later still returns false here.
        /// </summary>
        public bool Connect(string host, int port, int millisecondsTimeout = 500)
        {
            var result = false;

            try
            {
                using (var wait = new System.Threading.ManualResetEvent(false))
                {
                    ThreadPool.QueueUserWorkItem((object o) =>
                    {
                        // This first signal only tells the caller that the worker has started, so
                        // the timeout counts from then and not from queueing.
                        wait.Set();

                        try
                        {
                            if (!clientSocket.IsConnected)
                            {
                                clientSocket.Connect(host, port);
                            }
                            result = true;
                            wait.Set();
                        }
                        catch (Exception ex)
                        {
                            LogUtils.Debug("【FileCilent.Connect】", ex);
                        }
                    });

                    wait.WaitOne();
                    // Reset clears the start signal, so the timed wait below ends only on the
                    // success Set or on the timeout.
                    wait.Reset();

                    wait.WaitOne(millisecondsTimeout);
                }
            }
            catch
            {

            }

            return result;
        }

        public void Close()
        {
            clientSocket.Close();
        }

        private MsgData Send(MsgData msg)
        {
            var msgBuffer = msg.Serialize();

            this.clientSocket.Send(msgBuffer);

            // MsgData.Deserialize gives null when the reply buffer is empty or does not parse, and
            // both Get overloads treat null as failure.
            var resBuffer = this.clientSocket.Receive();

            msg = MsgData.Deserialize(resBuffer);

            return msg;
        }

        public T Get<T, TParam>(MsgCmd cmd, TParam param)
        {
            // With no usable reply the default is returned, for example 0 from Get<int, string>.
            T res = default(T);

            var msg = new MsgData() { Cmd = cmd };
            msg.SetData(param);

            msg = Send(msg);

            if (msg != null)
            {
                res = msg.GetData<T>();
            }

            return res;
        }

        public bool Get<TParam>(MsgCmd cmd, TParam param)
        {
            bool res = false;

            var msg = new MsgData() { Cmd = cmd };
            msg.SetData(param);

            msg = Send(msg);

            // Only a reply with Status OK counts as success; any other status, including None from
            // a reply that left it unset, gives false.
            if (msg != null && msg.Status == MsgStatus.OK)
            {
                res = true;
            }

            return res;
        }

        public void Dispose()
        {
            this.clientSocket.Dispose();
        }
    }
}
