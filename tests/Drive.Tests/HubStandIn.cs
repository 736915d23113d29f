using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using CSR.Common;
using GalbeNex.Business.DTO;
using Newtonsoft.Json;

namespace Drive.Tests
{
    /// <summary>
    /// A stand-in for the Business hub (050 + 063 Drive controllers are not running here): an HttpListener
    /// on 127.0.0.1 that answers the routes of BusinessConfig.xml as 063 would — form fields id/key/data,
    /// data and reply DES-encrypted with the shared key (plain for Service/Register), ResultModel JSON.
    /// One user: alice / secret (id 12); any other password gets the hub's refusal.
    /// </summary>
    public sealed class HubStandIn : IDisposable
    {
        public const string DesKey = "CHANGEME";
        private readonly HttpListener listener = new HttpListener();
        public readonly int Port;
        /// <summary>Every call: route and decrypted data, in order.</summary>
        public readonly List<KeyValuePair<string, string>> Calls = new List<KeyValuePair<string, string>>();

        public HubStandIn()
        {
            Port = TestSupport.FreePort();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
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
                ResultModel<object> result = Route(route, data);
                reply = JsonConvert.SerializeObject(result);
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
                    return OK(new ServiceIdKeyModel { Id = 7, Key = "drive-key" });
                case "Drive/User/Login":
                    {
                        var p = Data<LoginParamModel>(data);
                        if (p != null && p.Account == "alice" && p.Password == "secret")
                        {
                            return OK(new UserInfoModel { Id = 12, Account = "alice", Name = "Alice", RoleId = 2, RoleName = "User", DepartmentId = 3, DepartmentName = "Sales" });
                        }
                        return Error("账号或密码错误！");
                    }
                case "Drive/User/GetPrintAuth": return Data<int>(data) > 0 ? OK(10) : Error(null);
                case "Drive/User/GetColorAuth": return Data<int>(data) > 0 ? OK(2) : Error(null);
                case "Drive/Config/GetAuthMethod": return OK(1);
                case "Drive/Config/GetAccountAuth": return OK(true);
                case "Drive/Config/GetIsOpen": return OK(false);
                case "Drive/Domain/GetList": return OK(new List<IdNameModel> { new IdNameModel { Id = 1, Name = "corp" } });
                case "Drive/Printer/GetList":
                    {
                        var p = Data<GetUserPrinterParamModel>(data);
                        return p != null && p.UserId > 0 ? OK(new List<IdNameModel> { new IdNameModel { Id = 5, Name = "Printer-" + p.PrintServiceId } }) : Error(null);
                    }
                case "Drive/KeyWord/GetUserKeyWordStrategy":
                    return OK(new KeywordStrategyDto { Id = 1, Department_Id = 3, HighPriorityStrategy = 2, LowPriorityStrategy = 1, MatchingKeywordCount = 4, UnmetKeywordCount = 0, NotAppearKeyword = 1, TotalCount = 9, OperationUserId = Data<int>(data) });
                case "Drive/Document/Submit":
                    {
                        var p = Data<DocumentSubmitModel>(data);
                        return p != null && p.UserId > 0 && !string.IsNullOrEmpty(p.DocNo) ? OK(true) : Error(null);
                    }
                case "Drive/PrintResult/Add": return OK(null);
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
