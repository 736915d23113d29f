/*
 * Starts the published Open API site as an external process and exercises it over HTTP.
 * SiteFixture copies the site into a temp folder and points its Config.xml at the shared Hub and a
 * print-file server. It launches hosts/start-site.sh in its own session on free ports and waits
 * for a first answer. The test constructor then installs the hub routes the site calls and polls
 * until the site answers with status 8000. One test lists and submits a job; the other expects
 * 8001 once the hub stops accepting the site's key.
 */
using GalbeNex.Business.DTO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Xunit;

namespace Relay.Tests
{
    /// <summary>
    /// The Open API site (hosts/Galbenex.WebApiService, 085 over 019) served by hosts/start-site.sh
    /// (fastcgi-mono-server4 behind nginx) on free ports, with the hub stand-in and a print-file
    /// stand-in behind it.
    /// </summary>
    public class OpenApiTests : IClassFixture<OpenApiTests.SiteFixture>
    {
        public class SiteFixture : IDisposable
        {
            public readonly HubStandIn Hub = HubStandIn.Shared;
            public readonly PrintFileStandIn PrintFiles = new PrintFileStandIn();
            public readonly int Port = TestSupport.FreePort();
            public readonly string Site;
            private readonly Process process;

            public SiteFixture()
            {
                // Repository root, four folders above the test binaries.
                string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
                string work = TestSupport.TempDir();
                Site = Path.Combine(work, "site");
                CopyDir(Path.Combine(root, "hosts", "Galbenex.WebApiService", "bin", "Release", "site"), Site);
                // Only the two default addresses in the shipped Config.xml are rewritten; every
                // other setting stays as published.
                string config = File.ReadAllText(Path.Combine(Site, "Config.xml"))
                    .Replace("127.0.0.1:5000", Hub.Address)
                    .Replace("127.0.0.1:5003", "127.0.0.1:" + PrintFiles.Port);
                File.WriteAllText(Path.Combine(Site, "Config.xml"), config);

                // setsid runs the script in a new session, so the Dispose kill can signal the
                // whole process group at once.
                var psi = new ProcessStartInfo("setsid", string.Format("sh \"{0}\" \"{1}\" {2} {3} \"{4}\"",
                    Path.Combine(root, "hosts", "start-site.sh"), Site, Port, TestSupport.FreePort(), Path.Combine(work, "run")))
                { UseShellExecute = false };
                process = Process.Start(psi);
                // The first request starts the application (and its registration with the hub).
                TestSupport.Poll(() => TryPost("api/OpenApi/GetUserPrintJobList", "{}"), r => r != null, 90);
            }

            private static void CopyDir(string from, string to)
            {
                // Copies files and subfolders recursively, skipping any folder named log at every
                // level.
                Directory.CreateDirectory(to);
                foreach (string f in Directory.GetFiles(from))
                    File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
                foreach (string d in Directory.GetDirectories(from))
                    if (Path.GetFileName(d) != "log")
                        CopyDir(d, Path.Combine(to, Path.GetFileName(d)));
            }

            public JObject TryPost(string path, string json)
            {
                // Any failure, including a refused connection or a non-JSON reply, becomes null,
                // which the polls treat as not ready.
                try { return Post(path, json); }
                catch (Exception) { return null; }
            }

            public JObject Post(string path, string json)
            {
                using (var http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) })
                {
                    var res = http.PostAsync("http://127.0.0.1:" + Port + "/" + path, new StringContent(json, Encoding.UTF8, "application/json")).Result;
                    // Parses the body whatever the HTTP status, so error replies still reach the
                    // JSON checks.
                    return JObject.Parse(res.Content.ReadAsStringAsync().Result);
                }
            }

            public void Dispose()
            {
                // A negative id after "--" signals the process group with that id; the using only
                // disposes the handle of the kill process.
                using (Process.Start("kill", "-TERM -- -" + process.Id)) { }
                PrintFiles.Dispose();
            }
        }

        private readonly SiteFixture fx;

        public OpenApiTests(SiteFixture fx)
        {
            this.fx = fx;
            // Routes are set on the shared hub for every test instance, overwriting earlier
            // entries, so each test starts from the same answers.
            fx.Hub.Routes["WebApi/Document/GetUserIDByUserAccount"] = json => JObject.Parse(json)["UserAccount"].ToString() == "alice" ? "5" : "0";
            // One job with status 7 for user 5 is what the listing test expects back.
            fx.Hub.Routes["WebApi/Document/GetPageList"] = json => new
            {
                TotalCount = 1,
                Data = new[] { new { Id = 11, DocNo = "D0011", Name = "report.pdf", UserId = 5, Copies = 1, DocumentStatus = 7 } }
            };
            fx.Hub.Routes["WebApi/Service/GetUserId"] = json => JsonConvert.DeserializeObject<string>(json) == "alice" ? 5 : 0;
            fx.Hub.Routes["WebApi/Service/CreateDocNo"] = json => "W0001";
            fx.Hub.Routes["WebApi/Service/GetPrinterServerId"] = json => 3;
            fx.Hub.Routes["WebApi/Service/IsOfficeCopy"] = json => false;
            fx.Hub.Routes["WebApi/Service/SubmitDocument"] = json => true;
            // The tests start only once the site answers the listing with 8000.
            TestSupport.Poll(() => fx.TryPost("api/OpenApi/GetUserPrintJobList", "{\"userAccount\":\"alice\"}"), r => r != null && (int)r["Status"] == 8000);
        }

        [Fact]
        public void OpenApiListsAUsersJobsAndSubmitsOne()
        {
            JObject list = fx.Post("api/OpenApi/GetUserPrintJobList", "{\"userAccount\":\"alice\",\"signature\":\"s\"}");
            Assert.Equal(8000, (int)list["Status"]);
            Assert.Single((JArray)list["Data"]);
            Assert.Contains("report.pdf", list["Data"].ToString());
            // The hub query carries user 5, resolved from the account, and status 7.
            var query = JObject.Parse(fx.Hub.LastData("WebApi/Document/GetPageList"));
            Assert.Equal(5, (int)query["UserId"]);
            Assert.Equal(7, (int)query["DocumentStatus"]);

            byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 open api " + Guid.NewGuid());
            using (var http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) })
            using (var form = new MultipartFormDataContent())
            {
                // Copies 2 and ColorType 2 from these fields are checked later on the model the
                // hub receives.
                foreach (var kv in new Dictionary<string, string> { { "ID", "alice" }, { "ColorType", "2" }, { "SimpleDuplexType", "1" },
                    { "PrintDirection", "1" }, { "Copies", "2" }, { "PageSize", "A4" }, { "PaperSource", "1" } })
                    form.Add(new StringContent(kv.Value), kv.Key);
                form.Add(new ByteArrayContent(pdf), "file", "report.pdf");
                var res = http.PostAsync("http://127.0.0.1:" + fx.Port + "/api/OpenApi/SubmitDocument", form).Result;
                JObject result = JObject.Parse(res.Content.ReadAsStringAsync().Result);
                Assert.True((bool)result["isSuccess"], result.ToString());
            }
            // The upload is stored on the print-file server as the DocNo from CreateDocNo plus
            // .pdf.
            Assert.Equal(pdf, fx.PrintFiles.Files["W0001.pdf"]);
            var vm = JsonConvert.DeserializeObject<DocumentSubmitModel>(fx.Hub.LastData("WebApi/Service/SubmitDocument"));
            Assert.Equal(5, vm.UserId);
            Assert.Equal("W0001", vm.DocNo);
            Assert.Equal(2, vm.ColorType);
            Assert.Equal(2, vm.Copies);
            Assert.Equal(3, vm.PrintServiceId);
            Assert.Equal("W0001.pdf", vm.PrintFilePath);
        }

        [Fact]
        public void OpenApiCallIsRefusedWhenTheHubDoesNotKnowTheServiceKey()
        {
            // The hub keeps answering but rejects the site's key and logs the rejected call under
            // a "refused:" prefix.
            string key = fx.Hub.ValidKey;
            fx.Hub.ValidKey = "another-key";
            try
            {
                JObject list = fx.Post("api/OpenApi/GetUserPrintJobList", "{\"userAccount\":\"alice\"}");
                Assert.Equal(8001, (int)list["Status"]);
                Assert.Empty((JArray)list["Data"]);
                Assert.True(fx.Hub.WasCalled("refused:WebApi/Document/GetUserIDByUserAccount"));
            }
            finally
            {
                // Restored in finally because the hub is shared with the other tests.
                fx.Hub.ValidKey = key;
            }
        }
    }
}
