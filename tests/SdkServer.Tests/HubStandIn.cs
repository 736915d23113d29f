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

namespace SdkServer.Tests
{
    /// <summary>
    /// A stand-in for the Business hub on a free 127.0.0.1 port, answering the routes of the SDK host's
    /// BusinessConfig.xml that a panel card login uses, as 063 would: form fields id/key/data, data and
    /// reply DES-encrypted with the shared key, ResultModel JSON.
    /// Seeded: printer 5 at 127.0.0.1 (job list on, so nothing is released at login); user alice
    /// (id 12) with card 12345678. Any other card: NotFoundUser. Alice holds job 301 (report.pdf) on
    /// printer 5 until Document/Print releases it. The user signed in at a device node is kept as
    /// the hub keeps it (Dradevio/AddNodeUser, GetUserByNode). An SDK server of brand 1 registers as
    /// service 7.
    /// </summary>
    public sealed class HubStandIn : IDisposable
    {
        public const string DesKey = "TESTKEY8";
        public const string Card = "12345678";
        private readonly HttpListener listener = new HttpListener();
        public readonly int Port;
        /// <summary>Every call: route and decrypted data, in order.</summary>
        public readonly List<KeyValuePair<string, string>> Calls = new List<KeyValuePair<string, string>>();
        private readonly Dictionary<string, MfpNodeUserModel> nodeUsers = new Dictionary<string, MfpNodeUserModel>();
        private readonly List<DocumentModel> docs = new List<DocumentModel>
        {
            new DocumentModel { Id = 301, UserId = 12, PrinterInfoId = 5, DocNo = "D0301", Name = "report.pdf", ColorType = 1, SimpleDuplexType = 1, PageSize = "A4", PageCount = 3, Copies = 1, CreateTime = new DateTime(2026, 1, 5, 9, 30, 0) }
        };
        /// <summary>Ids of the documents Document/Print released (no longer held); lock docs to read.</summary>
        public readonly List<int> Released = new List<int>();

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
            // Registration is sent and answered in clear (BaseBll.ServiceRegister); everything else with the DES key.
            bool encrypted = route != "Service/SdkRegister";
            if (encrypted && !string.IsNullOrEmpty(data)) data = DESUtils.Decrypt(data, DesKey);
            lock (Calls) Calls.Add(new KeyValuePair<string, string>(route, data));

            string reply = JsonConvert.SerializeObject(Route(route, data));
            if (encrypted) reply = DESUtils.Encrypt(reply, DesKey);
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
                case "Service/SdkRegister":
                    return Data<SdkRegisterModel>(data).PrinterBrand == 1 ? OK(new ServiceIdKeyModel { Id = 7, Key = "sdk-service-key" }) : Fail(2, "请求错误");
                case "PrintSdk/Dradevio/AddNodeUser":
                    {
                        var m = Data<MfpNodeUserModel>(data);
                        lock (nodeUsers) nodeUsers[m.MfpNode] = m;
                        return OK(true);
                    }
                case "PrintSdk/Dradevio/GetUserByNode":
                    {
                        MfpNodeUserModel m;
                        lock (nodeUsers) nodeUsers.TryGetValue(Data<string>(data) ?? "", out m);
                        return m != null ? OK(m) : Fail(2, "请求错误");
                    }
                case "PrintSdk/Document/GetPageList":
                    {
                        var p = Data<SdkPrintJobPageParamModel>(data);
                        lock (docs)
                        {
                            var jobs = docs.FindAll(d => d.UserId == p.UserId && d.PrinterInfoId == p.PrinterInfoId && !Released.Contains(d.Id));
                            var page = jobs.Skip((p.PageIndex - 1) * p.PageSize).Take(p.PageSize)
                                .Select(d => new SdkPrintJobModel { Id = d.Id, UserId = d.UserId, DocNo = d.DocNo, Name = d.Name, PageCount = d.PageCount, Copies = d.Copies, CreateTime = d.CreateTime }).ToList();
                            return OK(new PageDataModel<SdkPrintJobModel> { PageIndex = p.PageIndex, PageSize = p.PageSize, TotalCount = jobs.Count, Data = page });
                        }
                    }
                case "PrintSdk/Document/Get":
                    {
                        int id = Data<int>(data);
                        lock (docs)
                        {
                            var d = docs.Find(x => x.Id == id);
                            return d != null ? OK(d) : Fail(2, "请求错误");
                        }
                    }
                case "PrintSdk/Document/Print":
                    {
                        var p = Data<SdkPrintModel>(data);
                        if (p == null || p.DocIdList == null || p.DocIdList.Count == 0)
                            return Fail(2, "请求错误");
                        lock (docs)
                        {
                            if (!p.DocIdList.All(id => !Released.Contains(id) && docs.Exists(d => d.Id == id && d.UserId == p.UserId && d.PrinterInfoId == p.PrinterInfoId)))
                                return OK(false);
                            Released.AddRange(p.DocIdList);
                        }
                        return OK(true);
                    }
            }
            return Fail(2, "unknown route " + route);
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch { }
        }
    }
}
