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

namespace SdkServer.Tests
{
    /// <summary>
    /// A stand-in for the Business hub on a free 127.0.0.1 port, answering the routes of the SDK host's
    /// BusinessConfig.xml that a panel card login uses, as 063 would: form fields id/key/data, data and
    /// reply DES-encrypted with the shared key, ResultModel JSON.
    /// Seeded: printer 5 at 127.0.0.1 (job list on, so nothing is released at login); user alice
    /// (id 12) with card 12345678. Any other card: NotFoundUser.
    /// </summary>
    public sealed class HubStandIn : IDisposable
    {
        public const string DesKey = "TESTKEY8";
        public const string Card = "12345678";
        private readonly HttpListener listener = new HttpListener();
        public readonly int Port;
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
            string data = null;
            Match b = Regex.Match(ctx.Request.ContentType ?? "", "boundary=(.+)$");
            if (b.Success)
            {
                foreach (string part in body.Split(new[] { "--" + b.Groups[1].Value }, StringSplitOptions.None))
                {
                    Match m = Regex.Match(part, "name=\"data\"\r\n\r\n([\\s\\S]*)\r\n$");
                    if (m.Success) data = m.Groups[1].Value;
                }
            }
            if (!string.IsNullOrEmpty(data)) data = DESUtils.Decrypt(data, DesKey);
            lock (Calls) Calls.Add(new KeyValuePair<string, string>(route, data));

            string reply = DESUtils.Encrypt(JsonConvert.SerializeObject(Route(route, data)), DesKey);
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.ContentType = "text/html; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static ResultModel<object> OK(object data) { return new ResultModel<object> { Status = 1, Msg = "操作成功", Data = data }; }
        private static ResultModel<object> Fail(int status, string msg) { return new ResultModel<object> { Status = status, Msg = msg }; }
        private static T Data<T>(string data) { return string.IsNullOrEmpty(data) ? default(T) : JsonConvert.DeserializeObject<T>(data); }

        private ResultModel<object> Route(string route, string data)
        {
            switch (route)
            {
                case "PrintSdk/PrinterSdkInfo/Get":
                    return Data<string>(data) == "127.0.0.1"
                        ? OK(new PrinterSdkInfoModel { Id = 5, IsOpenPrintList = 1, ConfigData = "{}" })
                        : Fail(2, "请求错误");
                case "PrintSdk/User/CardLogin":
                    {
                        var p = Data<CardLoginModel>(data);
                        if (p != null && p.CardNo == Card && p.PrinterInfoId == 5)
                            return OK(new LoginInfoModel { Id = 12, Account = "alice", Name = "Alice", Email = "alice@example.test" });
                        return Fail((int)ResultStatus.NotFoundUser, "找不到用户");
                    }
                case "PrintSdk/Dradevio/AddNodeAccount":
                    return OK(true);
                case "PrintSdk/Dradevio/GetUserIdByParam":
                    return OK(12);
            }
            return Fail(2, "unknown route " + route);
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch { }
        }
    }
}
