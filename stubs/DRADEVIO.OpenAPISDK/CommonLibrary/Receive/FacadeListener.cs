// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): HTTP listener on every address for the Facade servers: each POST /<message> carries one XML message, the started server on that port that has the event of that name answers with XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Receive
{
    /// <summary>
    /// Listens on http://+:port/ (every address; the stand-in has no TLS), one listener per port shared by the
    /// servers started on it. The message name is the path; the reply is 200 with the server's XML, or
    /// 500 with &lt;Fault&gt;text&lt;/Fault&gt; when the handler throws or no server on the port knows the message.
    /// </summary>
    public class FacadeListener : IDisposable
    {
        private static readonly Dictionary<int, FacadeListener> s_Listeners = new Dictionary<int, FacadeListener>();
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly List<FacadeServerBase> m_Servers = new List<FacadeServerBase>();
        private readonly int m_Port;

        private FacadeListener(int port)
        {
            m_Port = port;
            m_Listener.Prefixes.Add("http://+:" + port + "/");
        }

        /// <summary>Adds the server to the listener of its port, opening that listener if it is the first.</summary>
        internal static FacadeListener Join(int port, FacadeServerBase server)
        {
            lock (s_Listeners)
            {
                FacadeListener listener;
                if (!s_Listeners.TryGetValue(port, out listener))
                {
                    listener = new FacadeListener(port);
                    listener.Start();
                    s_Listeners[port] = listener;
                }
                if (!listener.m_Servers.Contains(server))
                    listener.m_Servers.Add(server);
                return listener;
            }
        }

        /// <summary>Removes the server; closes the listener when it was the last one on the port.</summary>
        internal void Leave(FacadeServerBase server)
        {
            lock (s_Listeners)
            {
                m_Servers.Remove(server);
                if (m_Servers.Count == 0)
                {
                    s_Listeners.Remove(m_Port);
                    Dispose();
                }
            }
        }

        private void Start()
        {
            m_Listener.Start();
            Thread thread = new Thread(Loop);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            if (m_Listener.IsListening)
                m_Listener.Stop();
            m_Listener.Close();
        }

        private void Loop()
        {
            while (m_Listener.IsListening)
            {
                HttpListenerContext context;
                try { context = m_Listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(o => Answer((HttpListenerContext)o), context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string reply;
            int status = 200;
            try
            {
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(body);
                string name = context.Request.Url.AbsolutePath.Trim('/');
                if (name.Length == 0)
                    name = doc.DocumentElement.LocalName;
                FacadeServerBase server;
                lock (s_Listeners)
                    server = m_Servers.Find(x => x.Knows(name));
                if (server == null)
                    throw new NotSupportedException("No server on port " + m_Port + " knows the message " + name + ".");
                reply = server.Dispatch(name, context.Request.RemoteEndPoint.Address.ToString(), doc.DocumentElement);
            }
            catch (Exception ex)
            {
                status = 500;
                reply = "<Fault>" + System.Security.SecurityElement.Escape(ex.Message) + "</Fault>";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        /// <summary>Text of the child element, or null.</summary>
        public static string Text(XmlElement parent, string name)
        {
            XmlElement e = parent[name];
            return e == null ? null : e.InnerText;
        }

        /// <summary>Fills what every request carries from the message.</summary>
        public static void Fill(FacadeRequest request, XmlElement message, string messageName)
        {
            request.MfpNode = Text(message, "MfpNode");
            request.SessionID = Text(message, "SessionID");
            request.OpenAPIMessageName = messageName;
        }

        /// <summary>The MfpNode of an IPv4 address: each octet zero-padded to three digits.</summary>
        public static string NodeOf(string ipAddress)
        {
            IPAddress ip;
            if (!IPAddress.TryParse(ipAddress, out ip) || ip.GetAddressBytes().Length != 4)
                return ipAddress;
            StringBuilder sb = new StringBuilder();
            foreach (byte b in ip.GetAddressBytes())
                sb.Append(b.ToString("000"));
            return sb.ToString();
        }
    }
}
