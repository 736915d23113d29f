// Stand-in for the device vendor's OpenAPI SDK library DeviceStandIn (not served): the device side of the OpenAPI web service on port 50083 (/openapi/system, /openapi/ext, /openapi/iws): device information, certificate, browser, reboot, and the IWS applications it keeps, installed and removed from what it was sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.DeviceStandIn
{
    /// <summary>
    /// Listens on http://127.0.0.1:port/openapi/. Every message but GetDeviceInformation needs
    /// AdminPassword (else Result ErrorDescription "fail login"). IWS: GetRequestCode and
    /// GetUninstallInfo hand out a fresh code per AppID; InstallApp needs the licence code the
    /// licence service issued for that request code and UninstallApp the delete code for that
    /// delete request code. This device holds no vendor key to check a code with, so a missing code
    /// or one it cannot check is refused with ErrorDetails 4001 (invalid LMS code), no code
    /// requested first with 4003; nothing is installed or removed then. Reboot makes the device
    /// answer 503 for RebootMilliseconds.
    /// </summary>
    public class StandInIwsDevice : IDisposable
    {
        public const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener m_Listener = new HttpListener();
        private readonly object m_Lock = new object();
        private readonly List<string[]> m_Apps = new List<string[]>();
        private readonly Dictionary<string, string> m_RequestCodes = new Dictionary<string, string>();
        private readonly Dictionary<string, string> m_DeleteRequestCodes = new Dictionary<string, string>();
        private readonly List<string> m_Received = new List<string>();
        private DateTime m_RebootUntil = DateTime.MinValue;
        private bool m_Iws;

        public StandInIwsDevice(string adminPassword, int port)
        {
            AdminPassword = adminPassword;
            Port = port;
            SerialNumber = "A0000000" + port;
            ModelName = "Stand-in MFP";
            MacAddress = "00:00:7F:00:00:01";
            SetupVersion = "4.12";
            AuthenticationVersion = "4.3";
            AuthenticationBrowserVersions = new[] { "1.4" };
            RebootMilliseconds = 1000;
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/openapi/");
        }

        public string AdminPassword { get; set; }
        public int Port { get; private set; }
        public string SerialNumber { get; set; }
        public string ModelName { get; set; }
        public string MacAddress { get; set; }
        public string SetupVersion { get; set; }
        public string AuthenticationVersion { get; set; }
        public string[] AuthenticationBrowserVersions { get; set; }
        public int RebootMilliseconds { get; set; }
        public bool CertificateInstalled { get; private set; }
        public bool BrowserActivated { get; private set; }
        public bool WebBrowserEnable { get; private set; }
        public string BootApplicationName { get; private set; }

        /// <summary>The names of the messages received, in order.</summary>
        public string[] Received
        {
            get { lock (m_Lock) return m_Received.ToArray(); }
        }

        /// <summary>The installed applications as {AppID, Name, Version}.</summary>
        public string[][] InstalledApps
        {
            get { lock (m_Lock) return m_Apps.ToArray(); }
        }

        /// <summary>An application the device already holds when it starts (as one installed earlier).</summary>
        public void AddInstalledApp(string appId, string name, string version)
        {
            lock (m_Lock)
                m_Apps.Add(new[] { appId, name, version });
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
                    Write(context, 500, Envelope("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + Escape(ex.Message) + "</faultstring></soap:Fault>"));
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            lock (m_Lock)
            {
                if (DateTime.Now < m_RebootUntil)
                {
                    Write(context, 503, "");
                    return;
                }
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
                foreach (XmlNode node in bodies[0].ChildNodes)
                    if (node is XmlElement) { message = (XmlElement)node; break; }
            string reply = null;
            if (message != null)
                lock (m_Lock)
                {
                    m_Received.Add(message.LocalName);
                    reply = Answer(context.Request.Url.AbsolutePath.TrimEnd('/'), message);
                }
            if (reply == null)
                Write(context, 500, Envelope("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>The device does not serve "
                    + Escape(message == null ? "an empty body" : message.LocalName) + " here.</faultstring></soap:Fault>"));
            else
                Write(context, 200, Envelope(reply));
        }

        private string Answer(string path, XmlElement message)
        {
            string name = message.LocalName;
            string res = name + "Response";
            m_Iws = path == "/openapi/iws";
            if (path == "/openapi/system" && name == "GetDeviceInformation")
            {
                StringBuilder info = new StringBuilder("<" + res + ">").Append(Result(true, null, 0))
                    .Append(Element("SerialNo", SerialNumber)).Append(Element("ModelName", ModelName)).Append(Element("MacAddress", MacAddress))
                    .Append(Element("MfpControllerVersion", "Stand-in " + SetupVersion)).Append(Element("PowerOn", "true"))
                    .Append(Element("DeviceDescriptionEnable", "true")).Append(Element("WebBrowserEnable", WebBrowserEnable ? "true" : "false"))
                    .Append(Element("SetupVersion", SetupVersion)).Append(Element("AuthenticationVersion", AuthenticationVersion))
                    .Append(Element("BootApplicationName", BootApplicationName));
                foreach (string v in AuthenticationBrowserVersions)
                    info.Append(Element("AuthenticationBrowserVersion", v));
                return info.Append("</" + res + ">").ToString();
            }
            if (path != "/openapi/ext" && path != "/openapi/iws")
                return null;
            if (Text(message, "AdminPassword") != AdminPassword)
                return Reply(res, Result(false, "fail login", 0));

            string appId = Text(message, "AppID");
            switch (path + "/" + name)
            {
                case "/openapi/ext/AppReqExtSetCertificate":
                    if (CertificateInstalled)
                        return Reply(res, Result(false, "Certificate is already installed.", 0));
                    CertificateInstalled = true;
                    return Reply(res, Result(true, null, 0));
                case "/openapi/ext/AppReqExtActivateBrowser":
                    BrowserActivated = true;
                    return Reply(res, Result(true, null, 0));
                case "/openapi/ext/AppReqExtReboot":
                    m_RebootUntil = DateTime.Now.AddMilliseconds(RebootMilliseconds);
                    return Reply(res, Result(true, null, 0));
                case "/openapi/ext/AppReqExtSetRemoteSetup":
                    string reboot = "3";
                    if (message["WebBrowserEnable"] != null)
                    {
                        if (!BrowserActivated)
                            return Reply(res, Result(false, "The browser is not activated.", 0));
                        WebBrowserEnable = message["WebBrowserEnable"].InnerText == "true";
                        reboot = "1";
                    }
                    if (message["BootApplicationName"] != null)
                        BootApplicationName = message["BootApplicationName"].InnerText;
                    return Reply(res, Result(true, null, 0) + Element("RebootType", reboot));
                case "/openapi/iws/IwsGetAppList":
                    StringBuilder list = new StringBuilder(Result(true, null, 0)).Append("<AppList>");
                    foreach (string[] app in m_Apps)
                        list.Append("<App>").Append(Element("AppID", app[0])).Append(Element("Name", app[1])).Append(Element("Version", app[2])).Append("</App>");
                    return Reply(res, list.Append("</AppList>").ToString());
                case "/openapi/iws/IwsGetRequestCode":
                    m_RequestCodes[appId ?? ""] = Guid.NewGuid().ToString("N");
                    return Reply(res, Result(true, null, 0) + Element("RequestCode", m_RequestCodes[appId ?? ""]) + Identity());
                case "/openapi/iws/IwsGetUninstallInfo":
                    if (FindApp(appId) == null)
                        return Reply(res, Result(false, null, 9001));
                    m_DeleteRequestCodes[appId] = Guid.NewGuid().ToString("N");
                    return Reply(res, Result(true, null, 0) + Element("DeleteRequestCode", m_DeleteRequestCodes[appId]) + Identity());
                case "/openapi/iws/IwsInstallApp":
                    if (!m_RequestCodes.ContainsKey(appId ?? ""))
                        return Reply(res, Result(false, null, 4003));
                    if (!CodeChecks(Text(message, "LicenseCode")))
                        return Reply(res, Result(false, null, 4001));
                    m_RequestCodes.Remove(appId);
                    m_Apps.RemoveAll(a => a[0] == appId);
                    m_Apps.Add(new[] { appId, Text(message, "Name"), Text(message, "Version") });
                    return Reply(res, Result(true, null, 0));
                case "/openapi/iws/IwsUninstallApp":
                    if (FindApp(appId) == null || !m_DeleteRequestCodes.ContainsKey(appId))
                        return Reply(res, Result(false, null, 4003));
                    if (!CodeChecks(Text(message, "DeleteCode")))
                        return Reply(res, Result(false, null, 4001));
                    m_DeleteRequestCodes.Remove(appId);
                    m_Apps.RemoveAll(a => a[0] == appId);
                    return Reply(res, Result(true, null, 0));
                default:
                    return null;
            }
        }

        /// <summary>
        /// A licence or delete code is signed by the vendor's licence service; checking one needs the
        /// vendor's key, which this device does not hold, so no code passes here.
        /// </summary>
        private static bool CodeChecks(string code)
        {
            return false;
        }

        private string[] FindApp(string appId)
        {
            return m_Apps.Find(a => a[0] == appId);
        }

        private string Identity()
        {
            return Element("SerialNo", SerialNumber) + Element("MacAddress", MacAddress);
        }

        /// <summary>IWS answers say Success/Failed, the others OK/Error.</summary>
        private string Result(bool ok, string description, int code)
        {
            return "<Result>" + Element("ResultInfo", m_Iws ? (ok ? "Success" : "Failed") : (ok ? "OK" : "Error"))
                + Element("ErrorDescription", description) + Element("ErrorDetails", code.ToString()) + "</Result>";
        }

        private static string Reply(string res, string inner)
        {
            return "<" + res + ">" + inner + "</" + res + ">";
        }

        private static string Text(XmlElement parent, string name)
        {
            return parent[name] == null ? null : parent[name].InnerText;
        }

        private static string Element(string name, string value)
        {
            return "<" + name + ">" + Escape(value) + "</" + name + ">";
        }

        private static string Escape(string text)
        {
            return SecurityElement.Escape(text ?? "");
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
