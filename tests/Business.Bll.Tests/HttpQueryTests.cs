/*
 * Checks that query values holding '&' and '+' reach an HTTP server unchanged when
 * HttpClientHelper.GetResponse builds a GET. An HttpListener on a free loopback port serves the
 * single request and returns the query as it decoded it.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using GalbeNex.Business.Common;
using Xunit;

namespace Business.Bll.Tests
{
    /// <summary>
    /// Query strings as the hub builds them for a GET (055 HttpClientHelper.CreateLinkString, as
    /// 095 CardMachineBll sends a user's account and e-mail to an SDK service).
    /// </summary>
    public class HttpQueryTests
    {
        [Fact]
        public void QueryValuesReachTheServerAsSent()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The free port found above is bound by HttpListener under a prefix that must end in
            // '/'.
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                // GetContext blocks until the request arrives; "{}" is an empty JSON object the
                // caller can read into its Dictionary.
                var served = Task.Run(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    NameValueCollection query = ctx.Request.QueryString;
                    using (var writer = new StreamWriter(ctx.Response.OutputStream))
                    {
                        writer.Write("{}");
                    }
                    return query;
                });

                // Unescaped, '&' would cut userAccount into two pairs and '+' would be decoded as
                // a space.
                HttpClientHelper.GetResponse<Dictionary<string, string>>("http://127.0.0.1:" + port + "/SdkUser/NetworkLogin", new Dictionary<string, string> { { "userAccount", "r&d" }, { "userEmail", "li+lei@example.test" } });

                NameValueCollection read = served.Result;
                Assert.Equal("r&d", read["userAccount"]);
                Assert.Equal("li+lei@example.test", read["userEmail"]);
            }
            finally
            {
                // Closing in finally frees the port even when an assertion fails.
                listener.Close();
            }
        }
    }
}
