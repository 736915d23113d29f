// Stand-in for the in-house CSR framework (not served): blocking TCP client; one Send is one framed message, one Receive returns one whole message.
using System;
using System.Net.Sockets;

namespace CSR.Sockets
{
    public class TcpSocket : IDisposable
    {
        private readonly int receiveBufferSize;
        private readonly int sendBufferSize;
        private readonly object sendLock = new object();
        private readonly object receiveLock = new object();
        private Socket socket;
        private NetworkStream stream;

        public TcpSocket(int receiveBufferSize, int sendBufferSize)
            : this(receiveBufferSize, sendBufferSize, 0, 0)
        {
        }

        public TcpSocket(int receiveBufferSize, int sendBufferSize, int receiveTimeout, int sendTimeout)
        {
            this.receiveBufferSize = receiveBufferSize;
            this.sendBufferSize = sendBufferSize;
            this.ReceiveTimeout = receiveTimeout;
            this.SendTimeout = sendTimeout;
        }

        /// <summary>Milliseconds; 0 or -1 wait without limit.</summary>
        public int ReceiveTimeout { get; set; }

        /// <summary>Milliseconds; 0 or -1 wait without limit.</summary>
        public int SendTimeout { get; set; }

        public bool IsConnected
        {
            get
            {
                Socket s = socket;
                return s != null && s.Connected;
            }
        }

        /// <summary>Connects and waits without limit; throws when the connection fails.</summary>
        public bool Connect(string host, int port)
        {
            return Connect(host, port, 0);
        }

        /// <summary>
        /// With millisecondsTimeout 0 this waits without limit and throws when the connection fails;
        /// with a positive timeout it returns false on failure or timeout. An open connection is kept.
        /// </summary>
        public bool Connect(string host, int port, int millisecondsTimeout)
        {
            if (IsConnected)
            {
                return true;
            }
            Close();

            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            s.NoDelay = true;
            s.ReceiveBufferSize = receiveBufferSize;
            s.SendBufferSize = sendBufferSize;
            s.ReceiveTimeout = ReceiveTimeout < 0 ? 0 : ReceiveTimeout;
            s.SendTimeout = SendTimeout < 0 ? 0 : SendTimeout;

            if (millisecondsTimeout <= 0)
            {
                try
                {
                    s.Connect(host, port);
                }
                catch
                {
                    s.Close();
                    throw;
                }
            }
            else
            {
                try
                {
                    IAsyncResult ar = s.BeginConnect(host, port, null, null);
                    if (!ar.AsyncWaitHandle.WaitOne(millisecondsTimeout))
                    {
                        s.Close();
                        return false;
                    }
                    s.EndConnect(ar);
                }
                catch (SocketException)
                {
                    s.Close();
                    return false;
                }
            }

            socket = s;
            stream = new NetworkStream(s, false);
            return true;
        }

        /// <summary>Sends data as one message; throws and closes the connection when sending fails.</summary>
        public void Send(byte[] data)
        {
            NetworkStream ns = stream;
            if (ns == null)
            {
                throw new SocketException((int)SocketError.NotConnected);
            }
            byte[] frame = MessageFrame.Pack(data);
            lock (sendLock)
            {
                try
                {
                    ns.Write(frame, 0, frame.Length);
                }
                catch
                {
                    Close();
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the next whole message, or null when the peer closed the connection. Throws
        /// (and closes) on a socket error or timeout.
        /// </summary>
        public byte[] Receive()
        {
            NetworkStream ns = stream;
            if (ns == null)
            {
                throw new SocketException((int)SocketError.NotConnected);
            }
            lock (receiveLock)
            {
                try
                {
                    byte[] header = new byte[4];
                    if (!MessageFrame.ReadExactly(ns, header, 4))
                    {
                        Close();
                        return null;
                    }
                    byte[] data = new byte[MessageFrame.ReadLength(header)];
                    if (!MessageFrame.ReadExactly(ns, data, data.Length))
                    {
                        Close();
                        return null;
                    }
                    return data;
                }
                catch
                {
                    Close();
                    throw;
                }
            }
        }

        public void Close()
        {
            Socket s = socket;
            NetworkStream ns = stream;
            socket = null;
            stream = null;
            if (ns != null)
            {
                ns.Dispose();
            }
            if (s != null)
            {
                try
                {
                    s.Shutdown(SocketShutdown.Both);
                }
                catch { }
                s.Close();
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
