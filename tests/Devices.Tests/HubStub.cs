using CSR.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

// The services' ConfigUtils and BaseBll are process-wide statics: run the tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Devices.Tests
{
    /// <summary>
    /// A stand-in for the hub (050/063) on 127.0.0.1: takes the services' multipart posts (id, key,
    /// data), decrypts data with the DES key unless the route is Service/Register (sent plain),
    /// records it, and answers the ResultModel JSON a route is given (encrypted the same way).
    /// One per test process: each service's BaseBll keeps the first hub address it sees.
    /// </summary>
    public class HubStub
    {
        public const string DesKey = "CHANGEME";
        private static HubStub instance;
        private readonly HttpListener listener = new HttpListener();
        private readonly ConcurrentDictionary<string, Func<string, string>> routes = new ConcurrentDictionary<string, Func<string, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Route → data of every post, in order.</summary>
        public readonly ConcurrentDictionary<string, BlockingCollection<string>> Posts = new ConcurrentDictionary<string, BlockingCollection<string>>(StringComparer.OrdinalIgnoreCase);

        public string Address { get; private set; }

        public static HubStub Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new HubStub();
                }
                return instance;
            }
        }

        private HubStub()
        {
            int port = FreeTcpPort();
            Address = "127.0.0.1:" + port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            On("Service/Register", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":{\"Id\":21,\"Key\":\"k21\"}}");
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The JSON (a ResultModel) the route answers; the argument is the posted data.</summary>
        public void On(string route, Func<string, string> answer)
        {
            routes[route] = answer;
        }

        /// <summary>Waits up to 20 s for the next post to the route.</summary>
        public string Next(string route)
        {
            string data;
            return Queue(route).TryTake(out data, 20000) ? data : null;
        }

        private BlockingCollection<string> Queue(string route)
        {
            return Posts.GetOrAdd(route, r => new BlockingCollection<string>());
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }
                ThreadPool.QueueUserWorkItem(o => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            string route = ctx.Request.Url.AbsolutePath.Trim('/');
            bool plain = route.Equals("Service/Register", StringComparison.OrdinalIgnoreCase);
            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            Match m = Regex.Match(body, "name=\"data\"\r\n\r\n(.*?)\r\n--", RegexOptions.Singleline);
            string data = m.Success ? m.Groups[1].Value : string.Empty;
            if (!plain && data.Length > 0)
            {
                data = DESUtils.Decrypt(data, DesKey);
            }
            Func<string, string> answer;
            string json = routes.TryGetValue(route, out answer) ? answer(data) : "{\"Status\":1,\"Msg\":\"\",\"Data\":null}";
            Queue(route).Add(data);
            byte[] reply = Encoding.UTF8.GetBytes(plain ? json : DESUtils.Encrypt(json, DesKey));
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.OutputStream.Write(reply, 0, reply.Length);
            ctx.Response.Close();
        }

        public static int FreeTcpPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
