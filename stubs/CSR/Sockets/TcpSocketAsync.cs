// Stand-in for the in-house CSR framework (not served): one accepted connection of TcpServer; reads framed messages in the background and hands each to the server's events.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace CSR.Sockets
{
    public class TcpSocketAsync
    {
        private readonly TcpServer server;
        private readonly object sendLock = new object();
        private Socket socket;
        private NetworkStream stream;
        private int closed;

        internal TcpSocketAsync(TcpServer server, Socket socket)
        {
            this.server = server;
            this.socket = socket;
            this.stream = new NetworkStream(socket, false);
            this.RemoteEndPoint = socket.RemoteEndPoint;
        }

        /// <summary>The caller's own state for this connection.</summary>
        public object UserState { get; set; }

        public EndPoint RemoteEndPoint { get; private set; }

        public bool IsConnected
        {
            get
            {
                Socket s = socket;
                return closed == 0 && s != null && s.Connected;
            }
        }

        /// <summary>Sends data as one message; false when the connection is closed or fails.</summary>
        public bool Send(byte[] data)
        {
            NetworkStream ns = stream;
            if (closed != 0 || ns == null)
            {
                return false;
            }
            byte[] frame = MessageFrame.Pack(data);
            try
            {
                lock (sendLock)
                {
                    ns.Write(frame, 0, frame.Length);
                }
                return true;
            }
            catch (Exception)
            {
                Close();
                return false;
            }
        }

        public void Close()
        {
            if (System.Threading.Interlocked.Exchange(ref closed, 1) != 0)
            {
                return;
            }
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

        /// <summary>
        /// Reads messages one after another until the connection ends, then reports the end once
        /// through the server's ClientErrorEvent.
        /// </summary>
        internal async Task ReceiveLoop()
        {
            Exception error = null;
            NetworkStream ns = stream;
            try
            {
                byte[] header = new byte[4];
                while (true)
                {
                    if (!await ReadExactlyAsync(ns, header, 4).ConfigureAwait(false))
                    {
                        break;
                    }
                    int length = MessageFrame.ReadLength(header);
                    byte[] data = new byte[length];
                    if (!await ReadExactlyAsync(ns, data, length).ConfigureAwait(false))
                    {
                        break;
                    }
                    server.OnClientReceive(this, data, length);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            bool wasClosed = closed != 0;
            Close();
            server.OnClientClosed(this, error ?? new SocketException((int)(wasClosed ? SocketError.Shutdown : SocketError.ConnectionReset)));
        }

        private static async Task<bool> ReadExactlyAsync(Stream stream, byte[] buffer, int count)
        {
            int offset = 0;
            while (offset < count)
            {
                int read = await stream.ReadAsync(buffer, offset, count - offset).ConfigureAwait(false);
                if (read <= 0)
                {
                    return false;
                }
                offset += read;
            }
            return true;
        }
    }
}
