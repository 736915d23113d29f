// Stand-in for the device vendor's OpenAPI SDK library DeviceStandIn (not served): the device side of the setup messages: its description, administrator login/logout, device info and the remote setup it keeps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.DeviceStandIn
{
    /// <summary>
    /// Two listeners on 127.0.0.1: GET /DeviceDescription on descriptionPort (a device serves it on
    /// port 80) names openApiPort, no SSL, ModelName, the setup function versions SetupVersions and
    /// the other functions in Functions ("Name=Major.Minor"); SOAP on
    /// openApiPort answers AppReqLogin (user "Admin" with the administrator password gives an
    /// AuthKey; while one is out, another login is refused), AppReqLogout (that AuthKey),
    /// AppReqGetDeviceInfo, AppReqExtSetRemoteSetup (needs OperatorInfo/AuthKey; each setting
    /// element replaces the kept one of that name) and AppReqExtGetRemoteSetup (the kept settings).
    /// A refused request gets Result/ResultInfo "Nack" with ErrorInfo; an unknown one a soap:Fault.
    /// A PUT of /DeviceContents/{application}/{folder}/{file} on openApiPort with the administrator
    /// (Basic "Admin" and the administrator password) keeps the file (201), else 401. A POST to
    /// /{Name} on openApiPort is a setup Facade request, answered by Setup (StandInFacadeSetupDevice).
    /// The description names SSL once the kept OpenAPISetting allows it (UseSsl 2 or 3). With a
    /// Certificate set before Start, the OpenAPI port and SslPortNo (when set) take TLS connections as
    /// well as plain ones (a front on each hands every connection on to the listener), so a client that
    /// follows the SSL it set still reaches the device; without one it speaks no TLS.
    /// </summary>
    public class StandInSetupDevice : IDisposable
    {
        public const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener m_Description = new HttpListener();
        private readonly HttpListener m_OpenApi = new HttpListener();
        private readonly object m_Lock = new object();
        private readonly Dictionary<string, string> m_RemoteSetup = new Dictionary<string, string>();
        private readonly Dictionary<string, byte[]> m_Contents = new Dictionary<string, byte[]>();
        private string m_AuthKey;
        private readonly List<TcpListener> m_Fronts = new List<TcpListener>();

        public StandInSetupDevice(string adminPassword, int openApiPort, int descriptionPort)
        {
            AdminPassword = adminPassword;
            OpenApiPort = openApiPort;
            SerialNumber = "A0000000" + openApiPort;
            ModelName = "Stand-in MFP";
            SetupVersions = new[] { "4.12" };
            Functions = new[] { "Authentication=4.12", "Authentication with Browser=4.12", "PullPrint=4.12" };
            m_Description.Prefixes.Add("http://127.0.0.1:" + descriptionPort + "/");
            Setup = new StandInFacadeSetupDevice(adminPassword);
        }

        /// <summary>The applications and settings the setup Facade requests on openApiPort keep.</summary>
        public StandInFacadeSetupDevice Setup { get; private set; }

        /// <summary>The device's certificate with its key; set before Start for TLS on the OpenAPI port.</summary>
        public X509Certificate2 Certificate { get; set; }

        /// <summary>The SSL port a setup sets (OpenAPISetting SslPortNo, e.g. 50003), served with Certificate; 0 for none.</summary>
        public int SslPortNo { get; set; }

        public string AdminPassword { get; set; }
        public int OpenApiPort { get; private set; }
        public string SerialNumber { get; set; }
        public string ModelName { get; set; }
        /// <summary>Setup function versions ("Major.Minor") the description lists.</summary>
        public string[] SetupVersions { get; set; }
        /// <summary>Other functions the description lists, "Name=Major.Minor" (e.g. "PullPrint=4.12").</summary>
        public string[] Functions { get; set; }

        /// <summary>The AuthKey of the current login, or null.</summary>
        public string LoggedInKey
        {
            get { lock (m_Lock) return m_AuthKey; }
        }

        /// <summary>The kept remote setup element of that name (e.g. "OpenAPISetting"), or null.</summary>
        public string GetRemoteSetup(string name)
        {
            lock (m_Lock)
            {
                string xml;
                return m_RemoteSetup.TryGetValue(name, out xml) ? xml : null;
            }
        }

        /// <summary>The names of the kept remote setup elements.</summary>
        public string[] RemoteSetupNames
        {
            get { lock (m_Lock) return new List<string>(m_RemoteSetup.Keys).ToArray(); }
        }

        /// <summary>The kept contents file at that path (e.g. "/DeviceContents/APP/FOLDER/index.html"), or null.</summary>
        public byte[] GetContent(string path)
        {
            lock (m_Lock)
            {
                byte[] bytes;
                return m_Contents.TryGetValue(path, out bytes) ? bytes : null;
            }
        }

        public void Start()
        {
            int listenerPort = OpenApiPort;
            if (Certificate != null)
            {
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                listenerPort = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                foreach (int port in SslPortNo > 0 ? new[] { OpenApiPort, SslPortNo } : new[] { OpenApiPort })
                {
                    TcpListener front = new TcpListener(IPAddress.Loopback, port);
                    front.Start();
                    m_Fronts.Add(front);
                    Thread thread = new Thread(() => Front(front, listenerPort));
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
            m_OpenApi.Prefixes.Add("http://127.0.0.1:" + listenerPort + "/");
            foreach (HttpListener listener in new[] { m_Description, m_OpenApi })
            {
                listener.Start();
                HttpListener l = listener;
                Thread thread = new Thread(() => Loop(l));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        public void Dispose()
        {
            foreach (TcpListener front in m_Fronts)
                front.Stop();
            foreach (HttpListener listener in new[] { m_Description, m_OpenApi })
            {
                if (listener.IsListening)
                    listener.Stop();
                listener.Close();
            }
        }

        private void Loop(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    if (listener == m_Description)
                        Describe(context);
                    else
                        Handle(context);
                }
                catch (Exception ex)
                {
                    Write(context, 500, Envelope(Fault("soap:Server", ex.Message)));
                }
            }
        }

        private void Front(TcpListener front, int listenerPort)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = front.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Relay(client, listenerPort));
            }
        }

        /// <summary>A connection whose first byte opens a TLS handshake (0x16) is taken with Certificate; both are handed on as they come.</summary>
        private void Relay(TcpClient client, int listenerPort)
        {
            try
            {
                using (client)
                using (TcpClient inner = new TcpClient("127.0.0.1", listenerPort))
                {
                    Stream outer = client.GetStream();
                    byte[] first = new byte[1];
                    if (client.Client.Receive(first, 1, SocketFlags.Peek) == 1 && first[0] == 0x16)
                    {
                        SslStream ssl = new SslStream(outer);
                        ssl.AuthenticateAsServer(Certificate, false, System.Security.Authentication.SslProtocols.Tls | System.Security.Authentication.SslProtocols.Tls11 | System.Security.Authentication.SslProtocols.Tls12, false);
                        outer = ssl;
                    }
                    NetworkStream stream = inner.GetStream();
                    Stream from = outer;
                    Thread up = new Thread(() =>
                    {
                        try { from.CopyTo(stream); } catch (Exception) { }
                        try { inner.Client.Shutdown(SocketShutdown.Send); } catch (Exception) { }
                    });
                    up.IsBackground = true;
                    up.Start();
                    stream.CopyTo(outer);
                    outer.Flush();
                }
            }
            catch (Exception)
            {
            }
        }

        private void Describe(HttpListenerContext context)
        {
            if (context.Request.HttpMethod != "GET" || context.Request.Url.AbsolutePath.TrimEnd('/') != "/DeviceDescription")
            {
                Write(context, 404, "");
                return;
            }
            StringBuilder xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><DeviceDescription><device><UDN>uuid:stand-in-")
                .Append(OpenApiPort.ToString("x12")).Append("</UDN></device><Configuration><OpenApiConfiguration><PortNo>")
                .Append(OpenApiPort).Append("</PortNo><Ssl>").Append(SslEnabled() ? "true" : "false").Append("</Ssl></OpenApiConfiguration><SupportVersionList><SupportVersion><SupportVersion><OpenApiVersion>")
                .Append("<ProtocolVersion><Major>101</Major><Minor>0</Minor></ProtocolVersion></OpenApiVersion></SupportVersion></SupportVersion></SupportVersionList>")
                .Append("<DeviceConfiguration><ProductName>").Append(Escape(ModelName)).Append("</ProductName></DeviceConfiguration>")
                .Append("</Configuration><External><FunctionInfoList><ArraySize>").Append(SetupVersions.Length + Functions.Length).Append("</ArraySize><FunctionInfo>");
            List<string> functions = new List<string>();
            foreach (string version in SetupVersions)
                functions.Add("Setup=" + version);
            functions.AddRange(Functions);
            foreach (string function in functions)
            {
                string name = function.Substring(0, function.IndexOf('='));
                string[] parts = function.Substring(name.Length + 1).Split('.');
                xml.Append("<FunctionInfo>").Append(name == "Setup" ? "<Type>6</Type>" : "").Append("<FunctionName>").Append(Escape(name))
                   .Append("</FunctionName><FunctionVersion><Major>").Append(parts[0]).Append("</Major><Minor>")
                   .Append(parts[1]).Append("</Minor></FunctionVersion></FunctionInfo>");
            }
            xml.Append("</FunctionInfo></FunctionInfoList></External></DeviceDescription>");
            Write(context, 200, xml.ToString());
        }

        private bool SslEnabled()
        {
            string kept = GetRemoteSetup("OpenAPISetting");
            if (kept == null)
                return false;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(kept);
            string useSsl = Text(doc.DocumentElement, "UseSsl");
            return useSsl == "2" || useSsl == "3";
        }

        private void Handle(HttpListenerContext context)
        {
            if (context.Request.HttpMethod == "PUT")
            {
                string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
                string auth = context.Request.Headers["Authorization"] ?? "";
                string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("Admin:" + AdminPassword));
                if (!path.StartsWith("/DeviceContents/") || auth != expected)
                {
                    Write(context, path.StartsWith("/DeviceContents/") ? 401 : 404, "");
                    return;
                }
                MemoryStream file = new MemoryStream();
                context.Request.InputStream.CopyTo(file);
                lock (m_Lock)
                    m_Contents[path] = file.ToArray();
                Write(context, 201, "");
                return;
            }
            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            if (context.Request.Url.AbsolutePath.Trim('/').Length > 0)
            {
                Write(context, 200, Setup.Reply(context.Request.Url.AbsolutePath.Trim('/'), body));
                return;
            }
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

            string reply;
            lock (m_Lock)
                reply = Answer(message);
            if (reply == null)
                Write(context, 500, Envelope(Fault("soap:Client", "The device does not serve " + message.LocalName + ".")));
            else
                Write(context, 200, Envelope(reply));
        }

        private string Answer(XmlElement message)
        {
            string name = message.LocalName;
            string resName = name.Replace("AppReq", "AppRes");
            switch (name)
            {
                case "AppReqLogin":
                    XmlElement op = message["OperatorInfo"];
                    if (op == null || Text(op, "UserName") != "Admin" || Text(op, "UserPassword") != AdminPassword)
                        return Nack(resName, "AuthenticationError", "The administrator name or password is wrong.");
                    if (m_AuthKey != null)
                        return Nack(resName, "DeviceLocked", "Another administrator is logged in.");
                    m_AuthKey = Guid.NewGuid().ToString("N");
                    return "<" + resName + ">" + Ack() + "<AuthKey>" + m_AuthKey + "</AuthKey></" + resName + ">";
                case "AppReqLogout":
                    if (m_AuthKey == null || Text(message, "AuthKey") != m_AuthKey)
                        return Nack(resName, "AuthKeyError", "The AuthKey is not the one logged in.");
                    m_AuthKey = null;
                    return "<" + resName + ">" + Ack() + "</" + resName + ">";
                case "AppReqGetDeviceInfo":
                    return "<" + resName + ">" + Ack() + "<DeviceInfo><ModelName>" + Escape(ModelName) + "</ModelName><SerialNumber>"
                        + Escape(SerialNumber) + "</SerialNumber><HDD><Installed>2</Installed></HDD></DeviceInfo></" + resName + ">";
                case "AppReqExtSetRemoteSetup":
                    XmlElement key = message["OperatorInfo"];
                    if (m_AuthKey == null || key == null || Text(key, "AuthKey") != m_AuthKey)
                        return Nack(resName, "AuthKeyError", "Log in as administrator first.");
                    foreach (XmlNode node in message.ChildNodes)
                    {
                        XmlElement setting = node as XmlElement;
                        if (setting != null && setting.LocalName != "OperatorInfo" && setting.LocalName != "FunctionVersion")
                            m_RemoteSetup[setting.LocalName] = setting.OuterXml;
                    }
                    return "<" + resName + ">" + Ack() + "<RebootType>1</RebootType></" + resName + ">";
                case "AppReqExtGetRemoteSetup":
                    StringBuilder kept = new StringBuilder("<" + resName + ">" + Ack());
                    foreach (string xml in m_RemoteSetup.Values)
                        kept.Append(xml);
                    return kept.Append("</" + resName + ">").ToString();
                default:
                    return null;
            }
        }

        private static string Ack()
        {
            return "<Result><ResultInfo>Ack</ResultInfo></Result>";
        }

        private static string Nack(string resName, string code, string description)
        {
            return "<" + resName + "><Result><ResultInfo>Nack</ResultInfo><ErrorInfo><Code>" + code + "</Code><Description>"
                + Escape(description) + "</Description></ErrorInfo></Result></" + resName + ">";
        }

        private static string Text(XmlElement parent, string name)
        {
            return parent[name] == null ? null : parent[name].InnerText;
        }

        private static string Escape(string text)
        {
            return System.Security.SecurityElement.Escape(text ?? "");
        }

        private static string Fault(string code, string text)
        {
            return "<soap:Fault><faultcode>" + code + "</faultcode><faultstring>" + Escape(text)
                + "</faultstring><detail><Result><ErrorDetails>" + code + "</ErrorDetails><ErrorDescription>" + Escape(text)
                + "</ErrorDescription></Result></detail></soap:Fault>";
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
