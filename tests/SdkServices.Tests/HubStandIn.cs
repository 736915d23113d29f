using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using CSR.Common;
using GalbeNex.Business.DTO;
using Newtonsoft.Json;

namespace SdkServices.Tests
{
    /// <summary>
    /// A stand-in for the Business hub (050 + 063 are not running here): an HttpListener on 127.0.0.1 that
    /// answers the routes of 079's and 051's BusinessConfig.xml as 063 would — form fields id/key/data, data
    /// and reply DES-encrypted with the shared key (plain for Service/Register), ResultModel JSON.
    /// Seeded: user alice / secret (id 12, copy right, no colour copy); printer 5 at 127.0.0.1; file backup
    /// service 3 (FileBackupPort); document 41 stored on service 3.
    /// </summary>
    public sealed class HubStandIn : IDisposable
    {
        public const string DesKey = "TESTKEY8";
        private readonly HttpListener listener = new HttpListener();
        public readonly int Port;
        public int FileBackupPort;
        /// <summary>Every call: route and decrypted data, in order.</summary>
        public readonly List<KeyValuePair<string, string>> Calls = new List<KeyValuePair<string, string>>();

        public HubStandIn()
        {
            Port = FreePort();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>The data of the first call to route, waiting up to timeoutMs for it.</summary>
        public string WaitFor(string route, int timeoutMs)
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                lock (Calls)
                {
                    foreach (var c in Calls) if (c.Key == route) return c.Value;
                }
                Thread.Sleep(50);
            }
            return null;
        }

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                try { Answer(ctx); } catch { ctx.Response.StatusCode = 500; }
                try { ctx.Response.Close(); } catch { }
            }
        }

        private void Answer(HttpListenerContext ctx)
        {
            string route = ctx.Request.Url.AbsolutePath.Trim('/');
            string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            Dictionary<string, string> form = ParseForm(ctx.Request.ContentType ?? "", body);
            string data;
            form.TryGetValue("data", out data);
            bool plain = route == "Service/Register" || route == "Home/Test";
            if (!plain && !string.IsNullOrEmpty(data))
            {
                data = DESUtils.Decrypt(data, DesKey);
            }
            lock (Calls) Calls.Add(new KeyValuePair<string, string>(route, data));

            string reply;
            if (route == "Home/Test")
            {
                reply = "ok";
            }
            else
            {
                reply = JsonConvert.SerializeObject(Route(route, data));
                if (!plain) reply = DESUtils.Encrypt(reply, DesKey);
            }
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.ContentType = "text/html; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static ResultModel<object> OK(object data) { return new ResultModel<object> { Status = 1, Msg = "操作成功", Data = data }; }
        private static ResultModel<object> Error(string msg) { return new ResultModel<object> { Status = 2, Msg = msg ?? "请求错误" }; }
        private static T Data<T>(string data) { return string.IsNullOrEmpty(data) ? default(T) : JsonConvert.DeserializeObject<T>(data); }

        private ResultModel<object> Route(string route, string data)
        {
            switch (route)
            {
                case "Service/Register":
                    return OK(new ServiceIdKeyModel { Id = 9, Key = "svc-key" });
                // OCR (079)
                case "OCR/Service/GetList":
                    return OK(new List<ServiceInfoModel> { new ServiceInfoModel { Id = 3, Name = "FileBackup", IpAddress = "127.0.0.1", Port = FileBackupPort, SerialNumber = "backup-host" } });
                case "OCR/Document/GetDoc":
                    return Data<int>(data) == 41 ? OK(new DocumentModel { Id = 41, FileBackupServiceId = 3 }) : Error(null);
                case "OCR/Document/UpdateDocPath":
                    {
                        var p = Data<DocumentSdkUpdatePathModel>(data);
                        return p != null && p.Id == 41 ? OK(true) : Error(null);
                    }
                // LDAP SDK (051)
                case "PrintSdk/PrinterSdkInfo/GetPrinterInfo":
                    return Data<string>(data) == "127.0.0.1" ? OK(new PrinterInfoModel { Id = 5, Name = "MFP-1", Address = "127.0.0.1" }) : Error(null);
                case "PrintSdk/User/Login":
                    {
                        var p = Data<PrinterLoginParam>(data);
                        if (p != null && p.Account == "alice" && p.Password == "secret" && p.PrinterId == 5)
                        {
                            return OK(new LoginInfoModel { Id = 12, Account = "alice", Name = "Alice", Email = "alice@example.test", IsCopy = 1, IsScan = 1, IsColorCopy = 0 });
                        }
                        return Error("账号或密码错误！");
                    }
                case "PrintSdk/Document/GetDocumentsByUserId":
                    return OK(new List<DocumentModel>());
            }
            return Error("unknown route " + route);
        }

        private static Dictionary<string, string> ParseForm(string contentType, string body)
        {
            var form = new Dictionary<string, string>();
            Match b = Regex.Match(contentType, "boundary=(.+)$");
            if (b.Success)
            {
                foreach (string part in body.Split(new[] { "--" + b.Groups[1].Value }, StringSplitOptions.None))
                {
                    Match m = Regex.Match(part, "name=\"([^\"]+)\"\r\n\r\n([\\s\\S]*)\r\n$");
                    if (m.Success) form[m.Groups[1].Value] = m.Groups[2].Value;
                }
            }
            else
            {
                foreach (string pair in body.Split('&'))
                {
                    int i = pair.IndexOf('=');
                    if (i > 0) form[WebUtility.UrlDecode(pair.Substring(0, i))] = WebUtility.UrlDecode(pair.Substring(i + 1));
                }
            }
            return form;
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch { }
        }
    }
}
