using System;
using System.IO;
using System.Text;
using CSR.Common;
using CSR.Sockets;
using GalbeNex.Business.DTO;
using GalbeNex.FileBackup.Client;
using GalbeNex.FileBackup.Controllers;
using GalbeNex.OCRService;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using Xunit;
using BackupConfig = GalbeNex.FileBackup.Common.ConfigUtils;
using OcrConfig = GalbeNex.OCRService.ConfigUtils;

namespace SdkServices.Tests
{
    /// <summary>
    /// 079's OCR service as its OnStart sets it going (ABBYYOCRService Initialize + Start, engine = the stubs/ABBYY
    /// stand-in), its run folder &lt;base&gt;\OCRServer\ pointing at the hub stand-in; a real 076 FileBackupServer
    /// on a free port as the backup store (hub service 3).
    /// </summary>
    public sealed class OcrFixture : IDisposable
    {
        public readonly HubStandIn Hub = new HubStandIn();
        /// <summary>
        /// Both ports come from FreePort in field initializers, which run before the constructor
        /// body, so the config XML and the backup settings below can use them.
        /// </summary>
        public readonly int OcrPort = HubStandIn.FreePort();
        public readonly int BackupPort = HubStandIn.FreePort();
        private readonly FileBackupServer backup;

        public OcrFixture()
        {
            // Each fixture gets its own store under a fresh GUID folder, so files from earlier
            // runs cannot answer for a file the tests expect to be absent.
            var store = Path.Combine(Path.GetTempPath(), "ocr-tests-" + Guid.NewGuid().ToString("N"), "Files");
            Directory.CreateDirectory(store);
            // The backup server's static settings are set before it is constructed and started,
            // with the same DES key the test clients use.
            BackupConfig.FilePath = store;
            BackupConfig.DesKey = HubStandIn.DesKey;
            BackupConfig.Port = BackupPort;
            backup = new FileBackupServer();
            backup.Start();
            Hub.FileBackupPort = BackupPort;
            try
            {
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OCRServer", "Config.xml"),
                    "<Config><Root><Port>" + OcrPort + "</Port><DesKey>" + HubStandIn.DesKey + "</DesKey><DllFolder>Engine</DllFolder>" +
                    "<DeveloperSN>DEVELOPER_SN_PLACEHOLDER</DeveloperSN><IsRetainFile>false</IsRetainFile></Root>" +
                    "<Business><Address>127.0.0.1:" + Hub.Port + "</Address></Business></Config>");
                ABBYYOCRService.Instance.Initialize();
                // A false Start fails the assertion, which throws into the catch below.
                Assert.True(ABBYYOCRService.Instance.Start());
            }
            catch
            {
                // xunit does not dispose a fixture whose constructor threw: left running, the hub stand-in
                // holds 079's register request open and the runner's AppDomain unload waits on it for good.
                Dispose();
                // Rethrown after cleanup so xunit still reports the constructor's failure.
                throw;
            }
        }

        public void Dispose()
        {
            backup.Stop();
            Hub.Dispose();
        }
    }

    public class OcrServiceTests : IClassFixture<OcrFixture>
    {
        private readonly OcrFixture fx;

        public OcrServiceTests(OcrFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// DocId is fixed at 41, which the happy-path test later expects back as the update's Id.
        /// </summary>
        private static string Command(int backupServiceId, string fileNo, string path)
        {
            return JsonConvert.SerializeObject(new OCRConvertCommand { DocId = 41, FileNo = fileNo, BackupServiceId = backupServiceId, OriginFilePath = path });
        }

        [Fact]
        public void Command_TextOfTheStoredPdf_IsUploadedAndTheHubToldItsPath()
        {
            // A PDF with a text layer, stored on the backup server as the printed document.
            string local = Path.Combine(Path.GetTempPath(), "ocr-" + Guid.NewGuid().ToString("N") + ".pdf");
            // iTextSharp writes a PDF with a real text layer, so the engine has text to extract.
            using (var fs = new FileStream(local, FileMode.Create))
            {
                var doc = new Document();
                PdfWriter.GetInstance(doc, fs);
                doc.Open();
                doc.Add(new Paragraph("Invoice 4711 paid"));
                doc.Close();
            }
            // The command names this path as OriginFilePath, and the service fetches the file from
            // the backup server under it.
            const string remote = "2026/12/13/DOC2026121300.pdf";
            using (var client = new FileClient(HubStandIn.DesKey))
            {
                Assert.True(client.Connect(new[] { "127.0.0.1" }, fx.BackupPort, 5000));
                Assert.True(client.SendFile(local, remote));
            }

            // The hub's command, as 095 OcrBll sends it: JSON, ASCII, DES with the shared key.
            using (var socket = new TcpSocket(8192, 8192))
            {
                Assert.True(socket.Connect("127.0.0.1", fx.OcrPort, 5000));
                // The JSON is encoded as ASCII and then DES-encrypted with the shared key. The
                // reply must read "true" as UTF-8, and the hub's path update is awaited separately
                // afterwards.
                socket.Send(DESUtils.Encrypt(Encoding.ASCII.GetBytes(Command(3, "DOC2026121300", remote)), HubStandIn.DesKey));
                Assert.Equal("true", Encoding.UTF8.GetString(socket.Receive()));
            }

            // WaitFor gives the hub route up to 20000 ms; a null result means the update never
            // arrived.
            string update = fx.Hub.WaitFor("OCR/Document/UpdateDocPath", 20000);
            Assert.NotNull(update);
            var model = JsonConvert.DeserializeObject<DocumentSdkUpdatePathModel>(update);
            Assert.Equal(41, model.Id);
            // FileServiceId echoes the BackupServiceId 3 the command carried.
            Assert.Equal(3, model.FileServiceId);
            // The expected folder is cut from FileNo "DOC2026121300": characters 0–3 "DOC2", then
            // 4–5 "02", then 6–7 "61", followed by the file number with .txt.
            Assert.Equal("DOC2/02/61/DOC2026121300.txt", model.TxtFilePath);

            // The text file is downloaded next to the local PDF so its content can be compared.
            string back = local + ".txt";
            using (var client = new FileClient(HubStandIn.DesKey))
            {
                Assert.True(client.Connect(new[] { "127.0.0.1" }, fx.BackupPort, 5000));
                Assert.True(client.GetFile(model.TxtFilePath, back));
            }
            // Trim lets whitespace or line breaks around the extracted text pass.
            Assert.Equal("Invoice 4711 paid", File.ReadAllText(back).Trim());
        }

        [Fact]
        public void Command_ForABackupServiceTheHubDoesNotList_FetchesNothing()
        {
            // Backup service 99 is not in the hub's list, so CommandRecv returns false. No copy of
            // the PDF may appear under the run folder's Temp tree at the remote path.
            Assert.False(CommandBll.Instance.CommandRecv(Command(99, "DOC2026121399", "2026/12/13/DOC2026121399.pdf")));
            Assert.False(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Temp", "2026", "12", "13", "DOC2026121399.pdf")));
        }

        [Fact]
        public void Command_ForAFileTheBackupServerDoesNotHold_IsRefused()
        {
            // This file number was never uploaded to the store, so the fetch has nothing to return
            // and the command is refused.
            Assert.False(CommandBll.Instance.CommandRecv(Command(3, "DOC2026121397", "2026/12/13/DOC2026121397.pdf")));
        }

        [Fact]
        public void Command_WhenTheHubGivesNoBackupList_IsRefusedNotThrown()
        {
            // The fixture is shared by the whole class, so the finally block puts the flag back
            // for the other tests. CommandRecv must answer false here, not throw.
            fx.Hub.BackupListFails = true;
            try
            {
                Assert.False(CommandBll.Instance.CommandRecv(Command(3, "DOC2026121398", "2026/12/13/DOC2026121398.pdf")));
            }
            finally
            {
                fx.Hub.BackupListFails = false;
            }
        }
    }
}
