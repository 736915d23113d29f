using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Clients.Tests
{
    /// <summary>
    /// A stand-in for the Business hub (050 + 063 are not running here) as the Drive server (045) calls it: an
    /// HttpListener on 127.0.0.1, form field data and reply DES-encrypted with the Drive server's key (plain for
    /// Service/Register and Home/Test), ResultModel JSON. Users: alice / secret (id 12, domain corp) and bob
    /// (id 13, known by account only); one print service at 127.0.0.1:PrintPort with printer "Printer-1" (id 5).
    /// </summary>
    public sealed class HubStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string desKey;
        public readonly int Port;
        public int PrintPort;
        public readonly List<KeyValuePair<string, string>> Calls = new List<KeyValuePair<string, string>>();

        public HubStandIn(string desKey, int port = 0)
        {
            this.desKey = desKey;
            Port = port > 0 ? port : FreePort();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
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
            Dictionary<string, string> form = ParseForm(ctx.Request.ContentType ?? "", body);
            string data;
            form.TryGetValue("data", out data);
            bool plain = route == "Service/Register" || route == "Home/Test";
            if (!plain && !string.IsNullOrEmpty(data)) data = Des(data, false);
            lock (Calls) Calls.Add(new KeyValuePair<string, string>(route, data));
            string reply = route == "Home/Test" ? "ok" : JsonConvert.SerializeObject(Route(route, data));
            if (!plain) reply = Des(reply, true);
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.ContentType = "text/html; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static object OK(object data) { return new { Status = 1, Msg = "操作成功", Data = data }; }
        private static object Error(string msg) { return new { Status = 2, Msg = msg ?? "请求错误", Data = (object)null }; }

        private object Route(string route, string data)
        {
            JToken d = string.IsNullOrEmpty(data) ? null : JToken.Parse(data);
            object alice = new { Id = 12, Account = "alice", Name = "Alice", RoleId = 2, RoleName = "User", DepartmentId = 3, DepartmentName = "Sales" };
            object bob = new { Id = 13, Account = "bob", Name = "Bob", RoleId = 2, RoleName = "User", DepartmentId = 3, DepartmentName = "Sales" };
            switch (route)
            {
                case "Service/Register": return OK(new { Id = 7, Key = "drive-key" });
                case "Drive/Domain/GetList": return OK(new[] { new { Id = 1, Name = "corp" } });
                case "Drive/User/Login":
                    return (string)d?["Account"] == "alice" && (string)d?["Password"] == "secret" ? OK(alice) : Error("账号或密码错误！");
                case "Drive/User/LoginAuth":
                    return (string)d?["Account"] == "alice" ? OK(alice) : (string)d?["Account"] == "bob" ? OK(bob) : Error("用户不存在");
                case "Drive/Config/GetAccountAuth": return OK(true);
                case "Drive/Config/GetAuthMethod": return OK(0);
                case "Drive/Config/GetIsOpen": return OK(1);
                case "Drive/Config/GetPwdComplex": return OK(false);
                case "Drive/Config/GetIsApplyText": return OK(false);
                case "Drive/Config/GetPrintOutputType": return OK(2);
                case "Drive/Config/GetLicense":
                    return OK(new[] { new { Key = "Project", Value = "0" }, new { Key = "PrintApproval", Value = "0" }, new { Key = "Amount", Value = "1" },
                        new { Key = "Quota", Value = "1" }, new { Key = "KeyWordFilter", Value = "0" }, new { Key = "SwipingCard", Value = "0" } });
                case "Drive/User/GetPrintAuth": return d != null && (int)d > 0 ? OK(1) : Error(null);
                case "Drive/User/GetColorAuth": return d != null && (int)d > 0 ? OK(2) : Error(null);
                case "Drive/UserMoney/Get": return OK(100.0);
                case "Drive/UserAmount/Get": return OK(new { Id = (int)d, Account = "alice", PrintBlack = 500, PrintColor = 100, EndDate = DateTime.Now.AddYears(1) });
                case "Drive/PrintService/GetList":
                    return OK(new[] { new { Id = 1, ServiceType = 1, Name = "PrintService", MachineName = "print", IpAddress = "127.0.0.1", Port = PrintPort, SerialNumber = "", FtpPwd = "" } });
                case "Drive/Printer/GetList": return OK(new[] { new { Id = 5, Name = "Printer-1" } });
                case "Drive/UnitPrice/Get": return OK(10L);
                case "Drive/Document/CreateDocNo": return OK(DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                case "Drive/Document/Submit":
                    return d != null && (int)d["UserId"] > 0 && !string.IsNullOrEmpty((string)d["DocNo"]) ? OK((string)d["DocNo"]) : Error(null);
                case "Drive/PrintResult/Add": return OK(null);
            }
            return Error("unknown route " + route);
        }

        private string Des(string text, bool encrypt)
        {
            byte[] k = Encoding.UTF8.GetBytes(desKey);
            using (DES des = DES.Create())
            {
                des.Mode = CipherMode.CBC;
                des.Padding = PaddingMode.PKCS7;
                des.Key = k;
                des.IV = k;
                byte[] input = encrypt ? Encoding.UTF8.GetBytes(text) : Convert.FromBase64String(text);
                using (ICryptoTransform t = encrypt ? des.CreateEncryptor() : des.CreateDecryptor())
                {
                    byte[] output = t.TransformFinalBlock(input, 0, input.Length);
                    return encrypt ? Convert.ToBase64String(output) : Encoding.UTF8.GetString(output);
                }
            }
        }

        private static Dictionary<string, string> ParseForm(string contentType, string body)
        {
            var form = new Dictionary<string, string>();
            Match b = Regex.Match(contentType, "boundary=(.+)$");
            if (b.Success)
            {
                foreach (string part in body.Split(new[] { "--" + b.Groups[1].Value.Trim('"') }, StringSplitOptions.None))
                {
                    Match m = Regex.Match(part, "name=\"?([^\";\r\n]+)\"?[^\r\n]*\r\n(?:[^\r\n]+\r\n)*\r\n([\\s\\S]*)\r\n$");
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
