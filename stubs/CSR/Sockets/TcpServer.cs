// Stand-in for the in-house CSR framework (not served): TCP listener that accepts TcpSocketAsync connections and raises an event for each whole framed message.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace CSR.Sockets
{
    public class TcpServer
    {
        private readonly int receiveBufferSize;
        private readonly int sendBufferSize;
        private readonly List<TcpSocketAsync> clients = new List<TcpSocketAsync>();
        private Socket listener;
        private volatile bool running;

        public TcpServer(int receiveBufferSize, int sendBufferSize)
        {
            this.receiveBufferSize = receiveBufferSize;
            this.sendBufferSize = sendBufferSize;
        }

        public event TcpAcceptEvent AcceptEvent;

        public event TcpReceiveEvent ClientReceiveEvent;

        public event TcpErrorEvent ClientErrorEvent;

        public event TcpServerErrorEvent ServerErrorEvent;

        /// <summary>Listens on every address at the given port; throws when the port cannot be bound.</summary>
        public void Start(int port)
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                s.Bind(new IPEndPoint(IPAddress.Any, port));
                s.Listen(100);
            }
            catch
            {
                s.Close();
                throw;
            }
            listener = s;
            running = true;
            Task.Run(() => AcceptLoop(s));
        }

        /// <summary>Stops listening and closes every open connection.</summary>
        public void Close()
        {
            running = false;
            Socket s = listener;
            listener = null;
            if (s != null)
            {
                s.Close();
            }
            TcpSocketAsync[] open;
            lock (clients)
            {
                open = clients.ToArray();
                clients.Clear();
            }
            foreach (TcpSocketAsync client in open)
            {
                client.Close();
            }
        }

        private async Task AcceptLoop(Socket s)
        {
            while (running)
            {
                Socket accepted;
                try
                {
                    accepted = await Task.Factory.FromAsync(s.BeginAccept, s.EndAccept, null).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    if (running)
                    {
                        RaiseServerError(ex);
                    }
                    return;
                }

                TcpSocketAsync client = null;
                try
                {
                    accepted.NoDelay = true;
                    accepted.ReceiveBufferSize = receiveBufferSize;
                    accepted.SendBufferSize = sendBufferSize;
                    client = new TcpSocketAsync(this, accepted);
                    lock (clients)
                    {
                        clients.Add(client);
                    }
                    AcceptEvent?.Invoke(client);
                }
                catch (Exception ex)
                {
                    RaiseServerError(ex);
                    if (client != null)
                    {
                        client.Close();
                    }
                    else
                    {
                        accepted.Close();
                    }
                }
                if (client != null)
                {
                    Task loop = Task.Run(() => client.ReceiveLoop());
                }
            }
        }

        internal void OnClientReceive(TcpSocketAsync client, byte[] data, int length)
        {
            try
            {
                ClientReceiveEvent?.Invoke(client, data, length);
            }
            catch (Exception ex)
            {
                RaiseServerError(ex);
            }
        }

        internal void OnClientClosed(TcpSocketAsync client, Exception ex)
        {
            lock (clients)
            {
                clients.Remove(client);
            }
            try
            {
                ClientErrorEvent?.Invoke(client, ex);
            }
            catch (Exception handlerError)
            {
                RaiseServerError(handlerError);
            }
        }

        private void RaiseServerError(Exception ex)
        {
            try
            {
                ServerErrorEvent?.Invoke(this, ex);
            }
            catch { }
        }
    }
}
