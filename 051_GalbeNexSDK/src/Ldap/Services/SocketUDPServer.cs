/*
 * Listens for UDP datagrams on one address and port and reports them through events. Start binds a
 * datagram socket and issues the first BeginReceiveFrom. Each completion in ReceiveDataAsync trims
 * the buffer to the bytes received, raises DataReceived, restores the full buffer and issues the
 * next receive while IsRunning holds. One SocketUDPState is reused for every receive of a Start.
 * Errors are not thrown: construction errors go to NetError, receive and dispose errors go to
 * OtherException, and Start's errors go to the callback the caller passes in.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace GalbeNex.SDK.Ldap.Services
{
    public class SocketUDPServer
    {
        public bool IsRunning
        {
            get;
            private set;
        }

        public IPAddress Address
        {
            get;
            private set;
        }

        public int Port
        {
            get;
            private set;
        }

        public Encoding Encoding { get; set; }

        private Socket _serverSock;

        private bool disposed;

        /// <summary>
        /// Passes IPAddress.Any, so the server listens on every local IPv4 address.
        /// </summary>
        public SocketUDPServer(int listenPort):this(IPAddress.Any,listenPort)
        {
        }

        public SocketUDPServer(IPAddress localIPAddress, int listenPort)
        {
            Address = localIPAddress;
            Port = listenPort;
            Encoding = Encoding.Default;

            try
            {
                // The address family follows the given address, so an IPv6 address produces an
                // IPv6 socket.
                _serverSock = new Socket(localIPAddress.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
            }
            catch (Exception e)
            {
                // A creation failure is reported through NetError with a null state and the object
                // is disposed, rather than the constructor throwing.
                RaiseNetError(null, e.Message);
                Dispose();
            }
        }

        /// <summary>
        /// IsRunning is set before Bind, so a second Start is ignored. If Bind throws, IsRunning
        /// stays true, the exception goes to func, and func's bool result is not read.
        /// </summary>
        public void Start(Func<Exception, bool> func)
        {
            if (!IsRunning)
            {
                try
                {
                    IsRunning = true;
                    _serverSock.Bind(new IPEndPoint(Address, Port));

                    // This state object and its buffer are passed along to every later receive
                    // until the socket closes.
                    SocketUDPState so = new SocketUDPState();
                    so.workSocket = _serverSock;
                    BeginReceiveFrom(so);
                }
                catch (Exception e)
                {
                    func(e);
                }
            }
        }

        /// <summary>
        /// Closing the socket completes the pending receive. Because IsRunning is already false,
        /// ReceiveDataAsync does not issue another one.
        /// </summary>
        public void Stop()
        {
            if (IsRunning)
            {
                IsRunning = false;
                _serverSock.Close();
            }
        }



        #region 接收
        private void ReceiveDataAsync(IAsyncResult ar)
        {
            SocketUDPState so = ar.AsyncState as SocketUDPState;
            try
            {
                // EndReceiveFrom updates so.remote by reference to the endpoint that sent this
                // datagram.
                int received = _serverSock.EndReceiveFrom(ar, ref so.remote);
                byte[] full = so.buffer;
                // Handlers see exactly the received bytes; a 200-byte datagram gives a 200-byte
                // array. The finally block puts the 65536-byte buffer back, otherwise the next
                // receive could take at most 200 bytes.
                so.buffer = full.Take(received).ToArray();
                try
                {
                    RaiseDataReceived(so);
                }
                finally
                {
                    so.buffer = full;
                }
            }
            catch (Exception e)
            {
                // Catches failures from EndReceiveFrom and from DataReceived handlers alike,
                // including the failure raised once Stop has closed the socket.
                RaiseOtherException(so, string.Format("异常---Socket_EndReceiveFrom : {0}", e.Message));
            }
            finally
            {
                // Issuing the next receive in finally keeps the loop going after a failed receive
                // or a failing handler, as long as the server is running.
                if (IsRunning && _serverSock != null)
                {
                    BeginReceiveFrom(so);
                }
            }
        }

        /// <summary>
        /// A failure here is reported rather than thrown, and then no receive is pending, so the
        /// loop ends.
        /// </summary>
        private void BeginReceiveFrom(SocketUDPState so)
        {
            try
            {
                _serverSock.BeginReceiveFrom(so.buffer, 0, so.buffer.Length, SocketFlags.None, ref so.remote, new AsyncCallback(ReceiveDataAsync), so);
            }
            catch (Exception e)
            {
                RaiseOtherException(so, string.Format("异常---Socket_BeginReceiveFrom : {0}", e.Message));
            }
        }

        public event EventHandler<SocketUDPEventArgs> DataReceived;
        /// <summary>
        /// Handlers get a new args object holding the shared state, whose buffer is the trimmed
        /// copy only for the duration of the call.
        /// </summary>
        private void RaiseDataReceived(SocketUDPState state)
        {
            if (DataReceived != null)
            {
                DataReceived(this, new SocketUDPEventArgs(state));
            }
        }
        #endregion

        #region 发送
        public event EventHandler<SocketUDPEventArgs> PrepareSend;
        private void RaisePrepareSend(SocketUDPState state)
        {
            if (PrepareSend != null)
            {
                PrepareSend(this, new SocketUDPEventArgs(state));
            }
        }

        public event EventHandler<SocketUDPEventArgs> CompletedSend;
        private void RaiseCompletedSend(SocketUDPState state)
        {
            if (CompletedSend != null)
            {
                CompletedSend(this, new SocketUDPEventArgs(state));
            }
        }
        #endregion

        #region 异常
        public event EventHandler<SocketUDPEventArgs> NetError;
        private void RaiseNetError(SocketUDPState state, string msg)
        {
            if (NetError != null)
            {
                NetError(this, new SocketUDPEventArgs(msg, state));
            }
        }

        public event EventHandler<SocketUDPEventArgs> OtherException;
        private void RaiseOtherException(SocketUDPState state, string descrip)
        {
            if (OtherException != null)
            {
                OtherException(this, new SocketUDPEventArgs(descrip, state));
            }
        }
        #endregion

        #region 关闭
        public void Dispose()
        {
            Dispose(true);
        }
        /// <summary>
        /// The disposed flag makes repeat calls do nothing. After Stop the socket reference is
        /// cleared, so a later Start fails inside its try and the error goes to its callback.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    try
                    {
                        Stop();
                        if (_serverSock != null)
                        {
                            _serverSock = null;
                        }
                    }
                    catch (SocketException e)
                    {
                        RaiseOtherException(null, string.Format("异常---Socket_Dispose : {0}", e.Message));
                    }
                }
                disposed = true;
            }
        }
        #endregion
    }
}
