using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using Tests.Shared;

namespace Clients.Tests
{
    /// <summary>
    /// The Linux CUPS backend 003 (IxteZa, net10.0 apphost) run as CUPS runs it, in Windows mode
    /// (DEVICE_URI=IxteZa://127.0.0.1-win): PostScript on stdin → Ghostscript PDF → upload to the print service →
    /// Print/SubmitDocument on the Drive site (105 on 045) → hub stand-in.
    /// The ports are fixed in 103's ServerBiz (no ini/config sets them): Drive server 127.0.0.1:5002, print service
    /// upload 127.0.0.1:5555/api/FileApi/UploadFile. So the test relays 127.0.0.1:5002 to the Drive site's free port
    /// and listens on 127.0.0.1:5555 itself; both ports must be free while it runs. The hub lists the print service
    /// at 127.0.0.1 with the print server's port 5003 (the backend uploads to 5555 whatever that port says).
    /// The backend writes its job files to /tmp/&lt;docno&gt;.raw/.pdf (fixed in 003); the test removes them.
    /// </summary>
    public class CupsBackendTests : IDisposable
    {
        // The keys the shipped run folders give the hub and the Drive site (the client holds its own, in 103's ServerBiz).
        private readonly HubStandIn hub = new HubStandIn(HubStandIn.ShippedKey("050_GalbeNexBusinessWebApis/App_Code/Config.xml"));
        private readonly DriveSite drive;
        private readonly TcpListener relay = new TcpListener(IPAddress.Loopback, 5002);
        private readonly HttpListener upload = new HttpListener();
        private readonly List<byte[]> uploads = new List<byte[]>();

        public CupsBackendTests()
        {
            hub.PrintPort = 5003;
            drive = new DriveSite(hub.Port, HubStandIn.ShippedKey("hosts/GalbeNex.Drive.Web/App_Data/Config.xml"));
            relay.Start();
            new Thread(Relay) { IsBackground = true }.Start();
            upload.Prefixes.Add("http://127.0.0.1:5555/");
            upload.Start();
            new Thread(Upload) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            try { upload.Stop(); upload.Close(); } catch { }
            try { relay.Stop(); } catch { }
            drive.Dispose();
            hub.Dispose();
        }

        [Fact]
        public void PostScriptJobBecomesUploadedPdfAndSubmittedDocument()
        {
            string output;
            int rc = RunBackend("alice", out output);
            Assert.True(rc == 0, output);

            KeyValuePair<string, string> submit = hub.Calls.Single(c => c.Key == "Drive/Document/Submit");
            string docNo = Newtonsoft.Json.Linq.JObject.Parse(submit.Value)["DocNo"].ToString();
            Assert.Equal(12, (int)Newtonsoft.Json.Linq.JObject.Parse(submit.Value)["UserId"]);
            byte[] body;
            lock (uploads) body = uploads.Single();
            string text = Encoding.ASCII.GetString(body);
            Assert.Contains("filename=" + docNo + ".pdf", text);
            Assert.Contains("%PDF-", text);
            RemoveJobFiles(output);

            // An account the Drive server does not know: the backend asks 023 (localhost:7000) for a login, which is
            // not running here, so the job ends with CUPS' 5 (cancel job) and nothing is uploaded or submitted.
            lock (hub.Calls) hub.Calls.Clear();
            rc = RunBackend("nobody", out output);
            Assert.Equal(5, rc);
            Assert.Contains("LoginByAccount fail", output);
            Assert.DoesNotContain(hub.Calls, c => c.Key == "Drive/Document/Submit");
            lock (uploads) Assert.Single(uploads);
            RemoveJobFiles(output);
        }

        // The backend logs "doc no = <docno>"; its job files are /tmp/<docno>.raw and .pdf.
        private static void RemoveJobFiles(string output)
        {
            int i = output.IndexOf("doc no = ");
            if (i < 0) return;
            string docNo = output.Substring(i + 9).Split('\n')[0].Trim();
            if (docNo.Length == 0) return;
            File.Delete("/tmp/" + docNo + ".raw");
            File.Delete("/tmp/" + docNo + ".pdf");
        }

        private static int RunBackend(string user, out string output)
        {
            string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            var info = new ProcessStartInfo(Path.Combine(repo, "003_IxteZa", "bin", "Release", "IxteZa"), "42 " + user + " report.ps 1 \"PageSize=A4\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Path.GetTempPath()
            };
            info.EnvironmentVariables["DEVICE_URI"] = "IxteZa://127.0.0.1-win";
            using (Process p = Process.Start(info))
            {
                var stdout = p.StandardOutput.ReadToEndAsync();
                var stderr = p.StandardError.ReadToEndAsync();
                p.StandardInput.Write("%!PS-Adobe-3.0\n%%Pages: 1\n%%EndComments\n/Helvetica findfont 24 scalefont setfont\n72 720 moveto (Hello CUPS) show\nshowpage\n%%EOF\n");
                p.StandardInput.Close();
                if (!p.WaitForExit(120000))
                {
                    p.Kill();
                    throw new TimeoutException("IxteZa did not end");
                }
                p.WaitForExit();
                output = stdout.Result + stderr.Result;
                return p.ExitCode;
            }
        }

        // 127.0.0.1:5002 → the Drive site's port, both ways, one connection at a time per thread pair.
        private void Relay()
        {
            while (true)
            {
                TcpClient client;
                try { client = relay.AcceptTcpClient(); } catch { return; }
                new Thread(() =>
                {
                    using (client)
                    using (TcpClient site = new TcpClient())
                    {
                        try
                        {
                            site.Connect(IPAddress.Loopback, drive.Port);
                            Thread back = new Thread(() => Pump(site, client)) { IsBackground = true };
                            back.Start();
                            Pump(client, site);
                            back.Join();
                        }
                        catch { }
                    }
                }) { IsBackground = true }.Start();
            }
        }

        private static void Pump(TcpClient from, TcpClient to)
        {
            try { from.GetStream().CopyTo(to.GetStream()); } catch { }
            try { to.Client.Shutdown(SocketShutdown.Send); } catch { }
        }

        // The print service's file API stand-in: keeps each upload's body and answers 200.
        private void Upload()
        {
            while (upload.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = upload.GetContext(); } catch { return; }
                try
                {
                    var ms = new MemoryStream();
                    ctx.Request.InputStream.CopyTo(ms);
                    if (ctx.Request.Url.AbsolutePath == "/api/FileApi/UploadFile")
                    {
                        lock (uploads) uploads.Add(ms.ToArray());
                        byte[] reply = Encoding.UTF8.GetBytes("{\"Status\":1,\"Msg\":\"\",\"Data\":null}");
                        ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    }
                    else ctx.Response.StatusCode = 404;
                }
                catch { ctx.Response.StatusCode = 500; }
                try { ctx.Response.Close(); } catch { }
            }
        }
    }
}
