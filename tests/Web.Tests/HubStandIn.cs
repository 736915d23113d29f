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

namespace Web.Tests
{
    /// <summary>
    /// A stand-in for the Business hub (050 + 063 Web controllers): an HttpListener
    /// on 127.0.0.1 that answers the Web routes of 072's BusinessConfig.xml as 063 would — form fields id/key/data,
    /// data and reply DES-encrypted with the shared key (plain for Service/Register), ResultModel JSON.
    /// Admin: admin / 123456; an empty password gets the hub's refusal.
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

        /// <summary>Users the portal added (Web/User/Add), by id.</summary>
        public readonly Dictionary<int, UserInfoModel> Users = new Dictionary<int, UserInfoModel>();
        /// <summary>Methods the admin's role may call (Web/WebMethod/GetList).</summary>
        public readonly List<string> Methods = new List<string> { "User/GetUserPageData", "User/AddUser" };

        private ResultModel<object> Route(string route, string data)
        {
            switch (route)
            {
                case "Service/Register":
                    return OK(new ServiceIdKeyModel { Id = 9, Key = "web-key" });
                case "Web/User/Login":
                    {
                        var p = Data<LoginParamModel>(data);
                        if (p == null || string.IsNullOrEmpty(p.Password)) return Error("密码不能为空！");
                        if (p.Account == "admin" && p.Password == "123456")
                            return OK(new LoginInfoModel { Id = 1, Account = "admin", Name = "管理员", RoleId = 1, RoleName = "管理员", DepartmentId = 1, DepartmentName = "总部" });
                        return Error("账号或密码错误！");
                    }
                case "Web/WebMethod/GetList":
                    return OK(Methods.ConvertAll(m => new WebMethodInfoModel { MethodName = m }));
                case "Web/User/AddLogoutLog": return OK(1);
                case "Web/User/GetPageList":
                    {
                        var p = Data<UserPageDataParamModel>(data);
                        var all = new List<UserInfoModel>(Users.Values);
                        int size = p.PageSize, skip = (p.PageIndex - 1) * p.PageSize;
                        return OK(new PageDataModel<UserInfoModel> { PageIndex = p.PageIndex, PageSize = size, TotalCount = all.Count, Data = all.GetRange(skip, System.Math.Max(0, System.Math.Min(size, all.Count - skip))) });
                    }
                case "Web/User/Add":
                    {
                        var u = Data<UserInfoModel>(data);
                        u.Id = Users.Count + 100;
                        // As the hub lists users: with their department's path name.
                        if (u.DepartmentId != null) u.DepartmentName = "总部";
                        Users[u.Id] = u;
                        return OK(true);
                    }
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
