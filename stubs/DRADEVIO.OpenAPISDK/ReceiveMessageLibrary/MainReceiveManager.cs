// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): HTTP listener on every address that takes the device's SOAP messages and hands each to the handler registered for its name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class MainReceiveManager
    {
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";
        internal const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly ReceiveEventInfoList m_ReceiveEventInfoList = new ReceiveEventInfoList();
        private readonly Dictionary<int, PortListener> m_Listeners = new Dictionary<int, PortListener>();

        public Logger Logger { get; set; }

        public ReceiveEventInfoList ReceiveEventInfoList
        {
            get { return m_ReceiveEventInfoList; }
        }

        /// <summary>
        /// Registers the messages of one address on the setting's port and starts listening there
        /// if nobody listens yet. The stand-in listens on every address over plain HTTP.
        /// </summary>
        public void SetDevReqCallBack(string ipAddress, ReceiveSetting setting, MessageInfo[] messageInfo, string macAddress)
        {
            lock (m_Listeners)
            {
                PortListener listener;
                if (!m_Listeners.TryGetValue(setting.Port, out listener))
                {
                    listener = new PortListener(this, setting.Port);
                    m_Listeners.Add(setting.Port, listener);
                }
                foreach (MessageInfo info in messageInfo)
                {
                    listener.Registrations.Add(ipAddress + "|" + info.MessageName);
                }
            }
        }

        /// <summary>
        /// Removes the registrations; the port stops listening when none are left on it.
        /// </summary>
        public void DeleteDevReqCallBack(string ipAddress, ReceiveSetting setting, MessageInfo[] messageInfo)
        {
            lock (m_Listeners)
            {
                PortListener listener;
                if (!m_Listeners.TryGetValue(setting.Port, out listener))
                    return;
                foreach (MessageInfo info in messageInfo)
                {
                    listener.Registrations.Remove(ipAddress + "|" + info.MessageName);
                }
                if (listener.Registrations.Count == 0)
                {
                    listener.Stop();
                    m_Listeners.Remove(setting.Port);
                }
            }
        }

        internal void Dispatch(int port, HttpListenerContext context)
        {
            string reply;
            int status = 200;
            try
            {
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(body);
                XmlNodeList bodies = doc.GetElementsByTagName("Body", SOAP_ENV);
                XmlElement message = null;
                if (bodies.Count > 0)
                {
                    foreach (XmlNode node in bodies[0].ChildNodes)
                    {
                        if (node is XmlElement) { message = (XmlElement)node; break; }
                    }
                }
                if (message == null)
                    throw new InvalidDataException("The SOAP body holds no message.");

                string address = context.Request.RemoteEndPoint.Address.ToString();
                ReceiveEventInfo info = m_ReceiveEventInfoList.Find(address, port, message.LocalName, VersionOf(message));
                if (info == null)
                    throw new InvalidOperationException("No handler is registered for " + message.LocalName + " from " + address + " on port " + port + ".");

                if (info.Event is DevReqMessageEventHandler)
                {
                    DevRequestEventArgs e = new DevRequestEventArgs();
                    e.IPAddress = address;
                    e.Request.Message = message.OuterXml;
                    ((DevReqMessageEventHandler)info.Event)(this, e);
                    reply = Envelope(StripDeclaration(e.Response.Message));
                }
                else
                {
                    DevReportEventArgs e = new DevReportEventArgs();
                    e.IPAddress = address;
                    e.Report.Message = message.OuterXml;
                    ((DevRptMessageEventHandler)info.Event)(this, e);
                    reply = Envelope("");
                }
            }
            catch (Exception ex)
            {
                status = 500;
                reply = Envelope("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>"
                    + System.Security.SecurityElement.Escape(ex.Message) + "</faultstring></soap:Fault>");
            }

            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        private static string VersionOf(XmlElement message)
        {
            XmlNodeList list = message.GetElementsByTagName("FunctionVersion");
            if (list.Count == 0)
                return null;
            XmlElement v = (XmlElement)list[0];
            return Child(v, "ApplicationType") + "-" + Child(v, "Major") + "." + Child(v, "Minor");
        }

        private static string Child(XmlElement e, string name)
        {
            XmlNode n = e[name];
            return n == null ? null : n.InnerText;
        }

        internal static string StripDeclaration(string xml)
        {
            if (xml == null)
                return "";
            xml = xml.Trim();
            if (xml.StartsWith("<?xml"))
                xml = xml.Substring(xml.IndexOf("?>") + 2);
            return xml;
        }

        internal static string Envelope(string inner)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SOAP_ENV + "\"><soap:Body>"
                + inner + "</soap:Body></soap:Envelope>";
        }

        private class PortListener
        {
            public readonly HashSet<string> Registrations = new HashSet<string>();
            private readonly HttpListener m_Listener = new HttpListener();
            private readonly MainReceiveManager m_Owner;
            private readonly int m_Port;

            public PortListener(MainReceiveManager owner, int port)
            {
                m_Owner = owner;
                m_Port = port;
                m_Listener.Prefixes.Add("http://+:" + port + "/");
                m_Listener.Start();
                Thread thread = new Thread(Loop);
                thread.IsBackground = true;
                thread.Start();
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
                    ThreadPool.QueueUserWorkItem(_ => m_Owner.Dispatch(m_Port, context));
                }
            }

            public void Stop()
            {
                m_Listener.Stop();
                m_Listener.Close();
            }
        }
    }
}
