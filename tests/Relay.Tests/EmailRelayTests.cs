using GalbeNex.Business.DTO;
using LumiSoft.Net;
using LumiSoft.Net.SMTP;
using LumiSoft.Net.SMTP.Server;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using RelayConfig = GalbeNex.EmailRelay.Common.ConfigUtils;

namespace Relay.Tests
{
    /// <summary>
    /// The mail relay as its host starts it (MainService.OnStart: registration, MailServerImpl,
    /// FileBll), with the hub stand-in answering GetPrinterByIP / GetEmail and a local SMTP
    /// listener standing for the company mail server.
    /// </summary>
    public class EmailRelayTests : IClassFixture<EmailRelayTests.RelayFixture>
    {
        /// <summary>
        /// Exposes the service's protected OnStart and OnStop so the fixture can start and stop it
        /// without a service host.
        /// </summary>
        public class TestService : GalbeNex.EmailRelayService.MainService
        {
            public void Start() { OnStart(null); }
            public void Halt() { OnStop(); }
        }

        public class RelayFixture : IDisposable
        {
            public readonly HubStandIn Hub = HubStandIn.Shared;
            public readonly TestService Service = new TestService();
            public readonly SMTP_Server Sink = new SMTP_Server();
            public readonly ConcurrentQueue<byte[]> Received = new ConcurrentQueue<byte[]>();
            public readonly HashSet<string> PrinterIps = new HashSet<string>();
            public readonly string Folder = TestSupport.TempDir();
            public readonly int EmailPort = TestSupport.FreePort();

            public RelayFixture()
            {
                int sinkPort = TestSupport.FreePort();
                Sink.ServiceExtentions = new[] { SMTP_ServiceExtensions.PIPELINING, SMTP_ServiceExtensions.SIZE };
                Sink.Bindings = new[] { new IPBindInfo("sink", BindInfoProtocol.TCP, IPAddress.Loopback, sinkPort) };
                // Each stored message is rewound and copied into Received, so tests can parse it
                // after the session has ended.
                Sink.SessionCreated += (s, e) => e.Session.MessageStoringCompleted += (s2, m) =>
                {
                    m.Stream.Position = 0;
                    var copy = new MemoryStream();
                    m.Stream.CopyTo(copy);
                    Received.Enqueue(copy.ToArray());
                };
                Sink.Start();

                // The relay posts the sender IP as a JSON string; the reply is true only when that
                // IP is in PrinterIps.
                Hub.Routes["EmailRelay/Service/GetPrinterByIP"] = json => PrinterIps.Contains(Newtonsoft.Json.JsonConvert.DeserializeObject<string>(json));
                // Sends the relay's outgoing mail to the sink on loopback, with no SSL.
                Hub.Routes["EmailRelay/Service/GetEmail"] = json => new EmailModel
                {
                    Account = "relay", Password = "secret", EmailAddress = "relay@galbenex.test",
                    ServerAddress = "127.0.0.1", Port = sinkPort, IsSSL = false
                };

                RelayConfig.BusinessAddress = new List<string> { Hub.Address };
                RelayConfig.DesKey = TestSupport.DesKey;
                RelayConfig.EmailPort = EmailPort;
                RelayConfig.FolderName = Folder;
                RelayConfig.AttachmentFileSize = 10;
                Service.Start();
                // Blocks until registration has stored the hub's valid key, so no test mails a
                // relay that is not yet registered.
                TestSupport.Poll(() => RelayConfig.Key, k => k == Hub.ValidKey);
            }

            public void Dispose()
            {
                Service.Halt();
                Sink.Stop();
            }
        }

        private readonly RelayFixture fx;

        public EmailRelayTests(RelayFixture fx)
        {
            this.fx = fx;
        }

        private void SendScan(string subject, byte[] pdf)
        {
            using (var client = new SmtpClient("127.0.0.1", fx.EmailPort))
            using (var msg = new MailMessage("mfp@printer.test", "alice@galbenex.test", subject, "scan"))
            {
                msg.Attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(pdf), "scan.pdf", "application/pdf"));
                client.Send(msg);
            }
        }

        [Fact]
        public void MailFromKnownPrinterIsRelayedWithItsAttachmentAndStored()
        {
            fx.PrinterIps.Add("127.0.0.1");
            byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 scan " + Guid.NewGuid());
            string subject = "scan " + Guid.NewGuid().ToString("N");

            SendScan(subject, pdf);

            // Received can also hold other tests' mail; the GUID subject picks out this one.
            MimeKit.MimeMessage relayed = TestSupport.Poll(
                () => fx.Received.Select(b => MimeKit.MimeMessage.Load(new MemoryStream(b))).FirstOrDefault(m => m.Subject == subject),
                m => m != null);
            Assert.NotNull(relayed);
            Assert.Equal("alice@galbenex.test", relayed.To.Mailboxes.Single().Address);
            Assert.Equal("relay@galbenex.test", relayed.From.Mailboxes.Single().Address);
            var attachment = (MimeKit.MimePart)relayed.Attachments.Single();
            Assert.Equal("scan.pdf", attachment.FileName);
            var content = new MemoryStream();
            attachment.Content.DecodeTo(content);
            Assert.Equal(pdf, content.ToArray());

            // Single, matched on content, finds exactly one stored copy among scan.pdf files that
            // other tests also leave in the folder.
            string stored = Directory.GetFiles(fx.Folder, "scan.pdf", SearchOption.AllDirectories)
                .Single(f => File.ReadAllBytes(f).SequenceEqual(pdf));
            Assert.True(File.Exists(stored));
        }

        [Fact]
        public void MailWithAnUnnamedInlinePartIsStillRelayed()
        {
            fx.PrinterIps.Add("127.0.0.1");
            string subject = "inline " + Guid.NewGuid().ToString("N");
            using (var client = new SmtpClient("127.0.0.1", fx.EmailPort))
            using (var msg = new MailMessage("mfp@printer.test", "alice@galbenex.test", subject, "scan"))
            {
                msg.Attachments.Add(new System.Net.Mail.Attachment(new MemoryStream(Encoding.ASCII.GetBytes("%PDF-1.4 scan")), "scan.pdf", "application/pdf"));
                // An inline part with a disposition but no file name, such as a logo image.
                var logo = new System.Net.Mail.Attachment(new MemoryStream(new byte[] { 137, 80, 78, 71 }), new System.Net.Mime.ContentType("image/png"));
                logo.ContentDisposition.Inline = true;
                msg.Attachments.Add(logo);
                client.Send(msg);
            }

            MimeKit.MimeMessage relayed = TestSupport.Poll(
                () => fx.Received.Select(b => MimeKit.MimeMessage.Load(new MemoryStream(b))).FirstOrDefault(m => m.Subject == subject),
                m => m != null);
            Assert.NotNull(relayed);
            // The relayed mail carries one attachment, and its name ends in .zip.
            Assert.EndsWith(".zip", ((MimeKit.MimePart)relayed.Attachments.Single()).FileName);
        }

        [Fact]
        public void RelayListensOnTheAddressItIsGiven()
        {
            // MailServerImpl binds IPAddress.Any: printers on the network reach it, not only this machine.
            Assert.Contains(IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners(),
                e => e.Port == fx.EmailPort && e.Address.Equals(IPAddress.Any));
        }

        [Fact]
        public void LargeAttachmentIsMailedAsALinkThatTheRelaySiteServes()
        {
            fx.PrinterIps.Add("127.0.0.1");
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            string relayFolder = Path.Combine(root, "hosts", "Galbenex.EmailRelayService", "bin", "Release");
            int port = TestSupport.FreePort();
            // setsid puts the site in its own process group, which the finally block stops as a
            // whole.
            Process site = Process.Start(new ProcessStartInfo("setsid", string.Format("sh \"{0}\" \"{1}\" {2} {3} \"{4}\"",
                Path.Combine(root, "hosts", "start-site.sh"), Path.Combine(relayFolder, "Site"),
                port, TestSupport.FreePort(), TestSupport.TempDir())) { UseShellExecute = false });
            try
            {
                // As installed: the site lies in the relay's run folder, whose Root/FolderName is unset (<run folder>/temp).
                RelayConfig.FolderName = Path.Combine(relayFolder, "temp");
                RelayConfig.Port = port;
                RelayConfig.ServerIp = "127.0.0.1";
                // Lowered to 1 so the 1,100,000-byte scan below is sent as a link, as the
                // assertions require.
                RelayConfig.AttachmentFileSize = 1;
                byte[] pdf = new byte[1100000];
                new Random().NextBytes(pdf);
                string subject = "large " + Guid.NewGuid().ToString("N");

                SendScan(subject, pdf);

                MimeKit.MimeMessage relayed = TestSupport.Poll(
                    () => fx.Received.Select(b => MimeKit.MimeMessage.Load(new MemoryStream(b))).FirstOrDefault(m => m.Subject == subject),
                    m => m != null);
                Assert.Empty(relayed.Attachments);
                string link = Regex.Match(relayed.TextBody, @"http://\S+").Value;
                Assert.StartsWith("http://127.0.0.1:" + port + "/api/DownloadFile/GetFileFromWebApi?filePath=", link);
                // The first request starts the site's application.
                byte[] file = TestSupport.Poll(() => Download(link), b => b != null, 90);
                Assert.Equal(pdf, file);
                // A file outside the relay's folder is answered like an expired one.
                byte[] other = Download(link.Substring(0, link.IndexOf('=') + 1) + Uri.EscapeDataString(Path.Combine(relayFolder, "Site", "Web.config")));
                Assert.Equal("非常抱歉，文件已过期！", Encoding.UTF8.GetString(other));
            }
            finally
            {
                // Restores the fixture's folder and the size limit of 10 for later tests, then
                // sends TERM to the whole process group.
                RelayConfig.FolderName = fx.Folder;
                RelayConfig.AttachmentFileSize = 10;
                using (Process.Start("kill", "-TERM -- -" + site.Id)) { }
            }
        }

        /// <summary>
        /// WebClient throws WebException for failed connections and error statuses alike; both come
        /// back as null.
        /// </summary>
        private static byte[] Download(string url)
        {
            try
            {
                using (var web = new WebClient())
                    return web.DownloadData(url);
            }
            catch (WebException)
            {
                return null;
            }
        }

        [Fact]
        public void MailFromUnknownIpIsRefused()
        {
            // With no known IPs, GetPrinterByIP answers false for 127.0.0.1.
            fx.PrinterIps.Clear();
            int before = fx.Received.Count;
            string subject = "blocked " + Guid.NewGuid().ToString("N");

            var ex = Assert.ThrowsAny<SmtpException>(() => SendScan(subject, Encoding.ASCII.GetBytes("%PDF-1.4")));

            // The refusal text may be in the SmtpException itself or in its inner exception.
            Assert.Contains("blocked", ex.Message + (ex.InnerException == null ? "" : ex.InnerException.Message));
            Assert.Equal(before, fx.Received.Count);
            // The hub received the sender IP as a JSON string, quotes included.
            Assert.Equal("\"127.0.0.1\"", fx.Hub.LastData("EmailRelay/Service/GetPrinterByIP"));
        }
    }
}
