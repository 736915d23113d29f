// Stand-in for the device vendor's OpenAPI SDK library DeviceStandIn (not served): the device side of the OpenAPI link, an HTTP listener on 127.0.0.1 that keeps the application info it was set.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.DeviceStandIn
{
    /// <summary>
    /// Listens on http://127.0.0.1:port/. A SOAP AppReqExtSetApplicationInfo is kept and answered
    /// with AppResExtSetApplicationInfo (ResultInfo 1, the FunctionVersion it was sent); an HTTP GET
    /// of /ApplicationInfo returns the kept message (404 while none was set). Any other message is
    /// answered with a soap:Fault. RequestApplicationInfo plays the device asking an application for
    /// its application info.
    /// </summary>
    public class StandInDevice : IDisposable
    {
        public const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener m_Listener = new HttpListener();
        private readonly object m_Lock = new object();
        private string m_ApplicationInfo;

        public StandInDevice(int port)
        {
            Port = port;
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public int Port { get; private set; }

        /// <summary>The last AppReqExtSetApplicationInfo element received, or null.</summary>
        public string ApplicationInfo
        {
            get { lock (m_Lock) return m_ApplicationInfo; }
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
                try
                {
                    context = m_Listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Write(context, 500, Envelope(Fault("soap:Server", ex.Message)));
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            if (context.Request.HttpMethod == "GET")
            {
                string info = ApplicationInfo;
                if (context.Request.Url.AbsolutePath.TrimEnd('/') == "/ApplicationInfo" && info != null)
                    Write(context, 200, info);
                else
                    Write(context, 404, "");
                return;
            }

            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(body);
            XmlElement message = null;
            XmlNodeList bodies = doc.GetElementsByTagName("Body", SOAP_ENV);
            if (bodies.Count > 0)
            {
                foreach (XmlNode node in bodies[0].ChildNodes)
                {
                    if (node is XmlElement) { message = (XmlElement)node; break; }
                }
            }
            if (message == null)
            {
                Write(context, 500, Envelope(Fault("soap:Client", "The SOAP body holds no message.")));
                return;
            }

            switch (message.LocalName)
            {
                case "AppReqExtSetApplicationInfo":
                    lock (m_Lock)
                        m_ApplicationInfo = message.OuterXml;
                    XmlElement version = message["FunctionVersion"];
                    Write(context, 200, Envelope("<AppResExtSetApplicationInfo>"
                        + (version == null ? "" : version.OuterXml)
                        + "<Result><ResultInfo>1</ResultInfo></Result></AppResExtSetApplicationInfo>"));
                    break;
                default:
                    Write(context, 500, Envelope(Fault("soap:Client", "The device does not serve " + message.LocalName + ".")));
                    break;
            }
        }

        /// <summary>
        /// The device asks the application listening on 127.0.0.1:applicationPort for its
        /// application info (DevReqExtGetApplicationInfo), naming the function version and the
        /// registration it was set with, and gives back the element in the reply's SOAP body.
        /// </summary>
        public string RequestApplicationInfo(int applicationPort)
        {
            StringBuilder request = new StringBuilder("<DevReqExtGetApplicationInfo>");
            string info = ApplicationInfo;
            if (info != null)
            {
                XmlDocument kept = new XmlDocument();
                kept.XmlResolver = null;
                kept.LoadXml(info);
                foreach (string name in new[] { "FunctionVersion", "ApplicationRegistration", "User" })
                {
                    XmlElement part = kept.DocumentElement[name];
                    if (part != null)
                        request.Append(part.OuterXml);
                }
            }
            request.Append("</DevReqExtGetApplicationInfo>");

            HttpWebRequest http = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:" + applicationPort + "/");
            http.Method = "POST";
            http.ContentType = "text/xml; charset=utf-8";
            http.Proxy = null;
            byte[] bytes = Encoding.UTF8.GetBytes(Envelope(request.ToString()));
            using (Stream s = http.GetRequestStream())
                s.Write(bytes, 0, bytes.Length);
            string reply;
            try
            {
                using (WebResponse response = http.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    reply = reader.ReadToEnd();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                    reply = reader.ReadToEnd();
            }
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(reply);
            foreach (XmlNode node in doc.GetElementsByTagName("Body", SOAP_ENV)[0].ChildNodes)
            {
                if (node is XmlElement)
                    return node.OuterXml;
            }
            return null;
        }

        private static string Fault(string code, string text)
        {
            return "<soap:Fault><faultcode>" + code + "</faultcode><faultstring>"
                + System.Security.SecurityElement.Escape(text) + "</faultstring></soap:Fault>";
        }

        private static string Envelope(string inner)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SOAP_ENV + "\"><soap:Body>"
                + inner + "</soap:Body></soap:Envelope>";
        }

        private static void Write(HttpListenerContext context, int status, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }
    }
}
