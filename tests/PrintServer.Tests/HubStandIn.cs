using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using CSR.Common;
using GalbeNex.Business.DTO;
using Newtonsoft.Json;

namespace PrintServer.Tests
{
    /// <summary>
    /// A stand-in for the Business hub answering the Print/* routes of BusinessConfig.xml as 063's Print
    /// controllers would: form fields id/key/data, data and reply DES-encrypted with the shared key (plain
    /// for Service/*), ResultModel JSON. Documents and printers are what a test puts in; an unknown printer
    /// id answers OK with no data (PrinterInfoBll.Get finds none). Locks are granted unless refused.
    /// ProcessComplete stores the processed document as waiting to print (the user then releases it).
    /// </summary>
    public sealed class HubStandIn : IDisposable
    {
        public const string DesKey = "CHANGEME";
        private readonly HttpListener listener = new HttpListener();
        public readonly int Port;
        public readonly List<KeyValuePair<string, string>> Calls = new List<KeyValuePair<string, string>>();
        public readonly Dictionary<int, DocumentModel> Documents = new Dictionary<int, DocumentModel>();
        public readonly Dictionary<int, PrinterInfoModel> Printers = new Dictionary<int, PrinterInfoModel>();
        public readonly HashSet<int> RefuseLockPrint = new HashSet<int>();
        public readonly HashSet<int> RefuseLockProcess = new HashSet<int>();
        public readonly HashSet<int> LockedPrinters = new HashSet<int>();
        public readonly List<DocumentModel> Printed = new List<DocumentModel>();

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

        public int Count(string route, string data = null)
        {
            lock (Calls) return Calls.Count(c => c.Key == route && (data == null || c.Value == data));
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
            string data;
            ParseForm(ctx.Request.ContentType ?? "", body).TryGetValue("data", out data);
            bool plain = route.StartsWith("Service/") || route == "Home/Test";
            if (!plain && !string.IsNullOrEmpty(data)) data = DESUtils.Decrypt(data, DesKey);
            lock (Calls) Calls.Add(new KeyValuePair<string, string>(route, data));

            string reply = route == "Home/Test" ? "ok" : JsonConvert.SerializeObject(Route(route, data));
            if (!plain) reply = DESUtils.Encrypt(reply, DesKey);
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.ContentType = "text/html; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static ResultModel<object> OK(object data) { return new ResultModel<object> { Status = 1, Msg = "操作成功", Data = data }; }
        private static ResultModel<object> Error() { return new ResultModel<object> { Status = 2, Msg = "请求错误" }; }
        private static T Data<T>(string data) { return string.IsNullOrEmpty(data) ? default(T) : JsonConvert.DeserializeObject<T>(data); }

        private ResultModel<object> Route(string route, string data)
        {
            lock (Documents)
            {
                switch (route)
                {
                    case "Service/Register": return OK(new ServiceIdKeyModel { Id = 3, Key = "print-key" });
                    case "Service/GetFileBackEncrypt": return OK(false);
                    case "Print/Document/GetSubmitList": return OK(new List<int>());
                    case "Print/Service/GetList": return OK(new List<ServiceInfoModel>());
                    case "Print/Document/Get":
                        {
                            DocumentModel doc;
                            return Data<int>(data) > 0 ? OK(Documents.TryGetValue(Data<int>(data), out doc) ? doc : null) : Error();
                        }
                    case "Print/Document/LockProcess": return OK(!RefuseLockProcess.Contains(Data<int>(data)));
                    case "Print/Document/ReleaseLockProcess": return OK(true);
                    case "Print/Document/ProcessComplete":
                        {
                            var doc = Data<DocumentModel>(data);
                            doc.DocumentStatus = 7;
                            Documents[doc.Id] = doc;
                            return OK(true);
                        }
                    case "Print/Printer/Get":
                        {
                            PrinterInfoModel printer;
                            return Data<int>(data) > 0 ? OK(Printers.TryGetValue(Data<int>(data), out printer) ? printer : null) : Error();
                        }
                    case "Print/Printer/IsSdk": return OK(true);
                    case "Print/Printer/Lock": return OK(LockedPrinters.Add(Data<int>(data)));
                    case "Print/Printer/ReleaseLock": LockedPrinters.Remove(Data<int>(data)); return OK(true);
                    case "Print/Document/LockPrint": return OK(!RefuseLockPrint.Contains(Data<int>(data)));
                    case "Print/Document/ReleaseLockPrint": return OK(true);
                    case "Print/Watermark/GetText": return OK(new TextWatermarkModel { IsOpen = false });
                    case "Print/Document/PrintComplete":
                        {
                            var doc = Data<DocumentModel>(data);
                            Documents[doc.Id] = doc;
                            Printed.Add(doc);
                            return OK(true);
                        }
                }
            }
            return Error();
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
