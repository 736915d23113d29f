// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): HTTP listener on 127.0.0.1 for the Facade servers: each POST /<message> carries one XML message, the server's handler answers with XML.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Receive
{
    /// <summary>Turns one device message (its name, the sender's address, the XML element) into the reply XML.</summary>
    public delegate string FacadeMessageHandler(string messageName, string ipAddress, XmlElement message);

    /// <summary>
    /// Listens on http://127.0.0.1:port/ (the stand-in has no TLS). The message name is the path;
    /// the reply is 200 with the handler's XML, or 500 with &lt;Fault&gt;text&lt;/Fault&gt; when the
    /// handler throws or knows no such message.
    /// </summary>
    public class FacadeListener : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly FacadeMessageHandler m_Handler;

        public FacadeListener(int port, FacadeMessageHandler handler)
        {
            m_Handler = handler;
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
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
                reply = m_Handler(name, context.Request.RemoteEndPoint.Address.ToString(), doc.DocumentElement);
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
