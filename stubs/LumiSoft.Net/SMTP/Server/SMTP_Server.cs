// Stand-in for the LumiSoft.Net mail library (not served): SMTP server on TcpListener, one SMTP_Session
// per connection.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LumiSoft.Net.TCP;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_Server : IDisposable
    {
        private readonly List<TcpListener> m_pListeners = new List<TcpListener>();
        private readonly List<SMTP_Session> m_pSessions = new List<SMTP_Session>();
        private volatile bool m_IsRunning;

        public SMTP_Server()
        {
            ServiceExtentions = new string[0];
            MaxMessageSize = 10000000;
            Bindings = new IPBindInfo[0];
        }

        public string[] ServiceExtentions { get; set; }
        public long MaxMessageSize { get; set; }
        public LumiSoft.Net.Log.Logger Logger { get; set; }
        public IPBindInfo[] Bindings { get; set; }

        public event ErrorEventHandler Error;
        public event EventHandler Disposed;
        public event EventHandler<TCP_ServerSessionEventArgs<SMTP_Session>> SessionCreated;

        public void Start()
        {
            if (m_IsRunning)
                return;
            m_IsRunning = true;
            foreach (IPBindInfo bind in Bindings ?? new IPBindInfo[0])
            {
                if (bind.Protocol != BindInfoProtocol.TCP)
                    continue;
                var listener = new TcpListener(bind.IP, bind.Port);
                listener.Start();
                m_pListeners.Add(listener);
                var thread = new Thread(AcceptLoop) { IsBackground = true, Name = "SMTP accept " + bind.Port };
                thread.Start(listener);
            }
        }

        public void Stop()
        {
            m_IsRunning = false;
            foreach (var listener in m_pListeners)
            {
                try { listener.Stop(); } catch { }
            }
            m_pListeners.Clear();
            lock (m_pSessions)
            {
                foreach (var session in m_pSessions.ToArray())
                    session.Disconnect();
                m_pSessions.Clear();
            }
        }

        public void Dispose()
        {
            Stop();
            var handler = Disposed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void AcceptLoop(object state)
        {
            var listener = (TcpListener)state;
            while (m_IsRunning)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception x)
                {
                    if (m_IsRunning)
                        OnError(x);
                    return;
                }
                ThreadPool.QueueUserWorkItem(o => RunSession(client));
            }
        }

        private void RunSession(TcpClient client)
        {
            var session = new SMTP_Session(this, client);
            lock (m_pSessions)
                m_pSessions.Add(session);
            try
            {
                var handler = SessionCreated;
                if (handler != null)
                    handler(this, new TCP_ServerSessionEventArgs<SMTP_Session>(session));
                session.Run();
            }
            catch (Exception x)
            {
                OnError(x);
            }
            finally
            {
                session.Disconnect();
                lock (m_pSessions)
                    m_pSessions.Remove(session);
            }
        }

        internal void OnError(Exception x)
        {
            var handler = Error;
            if (handler != null)
                handler(this, new Error_EventArgs(x));
        }

        internal void Log(SMTP_Session session, string text)
        {
            if (Logger != null)
                Logger.AddText(session.ID, Convert.ToString(session.RemoteEndPoint), text);
        }
    }
}
