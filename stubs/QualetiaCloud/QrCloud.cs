// Stand-in for the QR-code sign-in cloud (a sign-in service, not here): keeps the servers registered with it and the QR codes it handed out, and calls a server back when its code is scanned.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QualetiaCloud
{
    /// <summary>
    /// Listens on http://127.0.0.1:port/. POST /api/Client/SendMsg takes {SerialNumber, TortalinMsgType, Msg}:
    /// type 1 (service registration) keeps Msg.Address as the call-back address of that serial number;
    /// type 2 (a printer's QR code) hands out a code for Msg.Ip, valid Msg.expires_in seconds, to a
    /// registered serial number only, with the URL the code stands for (http://127.0.0.1:port/qr/{code}).
    /// Answers {status, msg, Data}: status 8000 when done, 1 with the reason when refused.
    /// GET /qr/{code}?openId=..&amp;type=10001|10002|10003 is the user scanning that code in the app of
    /// that type (10001 by default): the cloud POSTs {TortalinMsgType, Msg {OrSN, OpenId, UserId, PrinterIp}}
    /// to the call-back address of the server that asked for the code and answers with its reply.
    /// </summary>
    public class QrCloud : IDisposable
    {
        private readonly HttpListener m_Listener = new HttpListener();
        private readonly object m_Lock = new object();
        private readonly Dictionary<string, string> m_CallBacks = new Dictionary<string, string>();
        private readonly Dictionary<string, string[]> m_Codes = new Dictionary<string, string[]>();
        private readonly Dictionary<string, DateTime> m_Expiry = new Dictionary<string, DateTime>();

        public QrCloud(int port)
        {
            Port = port;
            m_Listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public int Port { get; private set; }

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
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        Handle(context);
                    }
                    catch (Exception ex)
                    {
                        Write(context, 500, "text/plain", ex.Message);
                    }
                });
            }
        }

        private void Handle(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.TrimEnd('/');
            if (context.Request.HttpMethod == "POST" && path.Equals("/api/Client/SendMsg", StringComparison.OrdinalIgnoreCase))
            {
                string body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                Write(context, 200, "application/json", JsonConvert.SerializeObject(Answer(JObject.Parse(body))));
                return;
            }
            if (context.Request.HttpMethod == "GET" && path.StartsWith("/qr/"))
            {
                string code = path.Substring("/qr/".Length);
                string[] printer;
                lock (m_Lock)
                {
                    DateTime expiry;
                    if (!m_Codes.TryGetValue(code, out printer) || (m_Expiry.TryGetValue(code, out expiry) && expiry < DateTime.Now))
                        printer = null;
                }
                if (printer == null)
                {
                    Write(context, 404, "text/plain", "The QR code is unknown or has expired.");
                    return;
                }
                int type;
                if (!int.TryParse(context.Request.QueryString["type"], out type))
                    type = 10001;
                string openId = context.Request.QueryString["openId"] ?? "";
                var callBack = new
                {
                    TortalinMsgType = type,
                    Msg = new { OrSN = code, OpenId = openId, UserId = openId, PrinterIp = printer[1] }
                };
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(printer[0]);
                request.Method = "POST";
                request.ContentType = "application/json";
                request.Proxy = null;
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(callBack));
                using (Stream s = request.GetRequestStream())
                    s.Write(bytes, 0, bytes.Length);
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    Write(context, 200, "application/json", reader.ReadToEnd());
                return;
            }
            Write(context, 404, "text/plain", "");
        }

        private object Answer(JObject message)
        {
            string serial = (string)message["SerialNumber"] ?? "";
            JObject msg = message["Msg"] as JObject;
            int type = (int?)message["TortalinMsgType"] ?? 0;
            lock (m_Lock)
            {
                if (type == 1)
                {
                    string address = msg == null ? null : (string)msg["Address"];
                    if (string.IsNullOrEmpty(address) || !Uri.IsWellFormedUriString(address, UriKind.Absolute))
                        return Refuse("The call-back address is missing or not a URL.");
                    m_CallBacks[serial] = address;
                    return new { status = 8000, msg = "ok", Data = true };
                }
                if (type == 2)
                {
                    string callBack;
                    if (!m_CallBacks.TryGetValue(serial, out callBack))
                        return Refuse("The service " + serial + " is not registered.");
                    string ip = msg == null ? null : (string)msg["Ip"];
                    if (string.IsNullOrEmpty(ip))
                        return Refuse("The printer has no address.");
                    int expiresIn = (int?)msg["expires_in"] ?? 0;
                    bool dynamic = (bool?)msg["IsDynamicQrCode"] ?? false;
                    string code = Guid.NewGuid().ToString("N");
                    m_Codes[code] = new[] { callBack, ip };
                    if (dynamic && expiresIn > 0)
                        m_Expiry[code] = DateTime.Now.AddSeconds(expiresIn);
                    return new
                    {
                        status = 8000,
                        msg = "ok",
                        Data = new { expires_in = expiresIn, QrSN = code, QrCodeUrl = "http://127.0.0.1:" + Port + "/qr/" + code, IsDynamicQrCode = dynamic }
                    };
                }
                return Refuse("Unknown message type " + type + ".");
            }
        }

        private static object Refuse(string reason)
        {
            return new { status = 1, msg = reason, Data = (object)null };
        }

        private static void Write(HttpListenerContext context, int status, string type, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = type + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }
    }
}
