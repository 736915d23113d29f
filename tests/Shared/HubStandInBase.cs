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

namespace Tests.Shared
{
    /// <summary>
    /// The plumbing of a test's stand-in for the Business hub (050 + 063 are not running in the tests): an
    /// HttpListener on a free 127.0.0.1 port that reads form fields id/key/data (urlencoded or multipart),
    /// decrypts data and encrypts the reply with the DES key given (except on plain routes), and answers
    /// the route's ResultModel as JSON. Each test project's HubStandIn holds the route table.
    /// Linked into the test projects with &lt;Compile Include="../Shared/HubStandInBase.cs" /&gt;.
    /// </summary>
    public abstract class HubStandInBase : IDisposable
    {
        private readonly string desKey;
        private readonly HttpListener listener = new HttpListener();
        public readonly int Port;
        /// <summary>Every call: route and decrypted data, in order.</summary>
        public readonly List<KeyValuePair<string, string>> Calls = new List<KeyValuePair<string, string>>();

        protected HubStandInBase(string desKey)
        {
            this.desKey = desKey;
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

        /// <summary>Routes sent and answered in clear; a plain Home/Test is the hub's probe and answers "ok".</summary>
        protected virtual bool IsPlain(string route) { return route == "Service/Register" || route == "Home/Test"; }

        protected abstract ResultModel<object> Route(string route, string data);

        private void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                try { Answer(ctx); } catch { try { ctx.Response.StatusCode = 500; } catch { } } // a caller gone mid-reply: headers sent
                try { ctx.Response.Close(); } catch { }
            }
        }

        private void Answer(HttpListenerContext ctx)
        {
            string route = ctx.Request.Url.AbsolutePath.Trim('/');
            string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            string data;
            ParseForm(ctx.Request.ContentType ?? "", body).TryGetValue("data", out data);
            bool plain = IsPlain(route);
            if (!plain && !string.IsNullOrEmpty(data)) data = DESUtils.Decrypt(data, desKey);
            lock (Calls) Calls.Add(new KeyValuePair<string, string>(route, data));

            string reply = plain && route == "Home/Test" ? "ok" : JsonConvert.SerializeObject(Route(route, data));
            if (!plain) reply = DESUtils.Encrypt(reply, desKey);
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.ContentType = "text/html; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        protected static ResultModel<object> OK(object data) { return new ResultModel<object> { Status = 1, Msg = "操作成功", Data = data }; }
        protected static ResultModel<object> Error(string msg = null) { return new ResultModel<object> { Status = 2, Msg = msg ?? "请求错误" }; }
        protected static T Data<T>(string data) { return string.IsNullOrEmpty(data) ? default(T) : JsonConvert.DeserializeObject<T>(data); }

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
