using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GalbeNex.Business.DTO;
using GalbeNex.SDK.Dradevio.Common;
using GalbeNex.SDK.DradevioMFP;
using Newtonsoft.Json;
using TORTALIN.DradevioMFP;
using Xunit;

namespace SdkServer.Tests
{
    /// <summary>
    /// 088's FTP server (port 51006, the login it gives the printers) with the scan folder's watcher,
    /// as the SDK service starts them; the FTP root is the default "ftp" folder, apart from RetainFilePath.
    /// </summary>
    public sealed class FtpFixture : IDisposable
    {
        public FtpFixture()
        {
            if (Directory.Exists(ConfigUtils.RetainFilePath))
                Directory.Delete(ConfigUtils.RetainFilePath, true);
            ConfigUtils.ScanFileSavaPath = null;
            Assert.True(GarvarenFtpServer.Start());
            SdkBackFile.Instance.StartTimerTask();
        }

        public void Dispose()
        {
            SdkBackFile.Instance.StopTimerTask();
            GarvarenFtpServer.Stop();
        }
    }

    [Collection("SdkServer")]
    public class ScanUploadTests : IClassFixture<FtpFixture>
    {
        private readonly AuthFixture fx;

        public ScanUploadTests(AuthFixture fx, FtpFixture ftp)
        {
            this.fx = fx;
        }

        /// <summary>Stores a file as the printers are told to (active mode: the server connects to our PORT);
        /// the second half is sent after a pause. Returns the closing reply.</summary>
        private static string Store(string name, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            var data = new TcpListener(IPAddress.Loopback, 0);
            data.Start();
            int port = ((IPEndPoint)data.LocalEndpoint).Port;
            using (var control = new TcpClient("127.0.0.1", GarvarenFtpServer.FtpPort))
            using (var reader = new StreamReader(control.GetStream(), Encoding.ASCII))
            using (var writer = new StreamWriter(control.GetStream(), Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                reader.ReadLine();
                foreach (string command in new[] { "USER BIPSFTP", "PASS <FTP_PASSWORD>", "PORT 127,0,0,1," + port / 256 + "," + port % 256, "STOR " + name })
                {
                    writer.WriteLine(command);
                    reader.ReadLine();
                }
                using (TcpClient connection = data.AcceptTcpClient())
                using (Stream stream = connection.GetStream())
                {
                    stream.Write(bytes, 0, bytes.Length / 2);
                    Thread.Sleep(500);
                    stream.Write(bytes, bytes.Length / 2, bytes.Length - bytes.Length / 2);
                }
                data.Stop();
                return reader.ReadLine();
            }
        }

        private static bool WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                Thread.Sleep(100);
            return done();
        }

        [Fact]
        public void ControlFileUploadedInActiveModeStoresTheScanSettings()
        {
            string reply = Store("job88_2.kmcf", "<ControlFile2><ApplicationRegistration><Node>NODE-88</Node></ApplicationRegistration>"
                + "<JobInformation><BasicInformation><JobID>88</JobID><JcfJobID>JCF88</JcfJobID></BasicInformation></JobInformation>"
                + "<ScanSetting><FileTypeSetting><Value>1</Value></FileTypeSetting><ColorSetting><Value>1</Value></ColorSetting></ScanSetting></ControlFile2>");

            Assert.StartsWith("226", reply);
            Func<MfpScanInfoModel> stored = () =>
            {
                lock (fx.Hub.Calls)
                    return fx.Hub.Calls.Where(c => c.Key == "PrintSdk/Dradevio/AddScanInfo").Select(c => JsonConvert.DeserializeObject<MfpScanInfoModel>(c.Value)).FirstOrDefault(m => m.Node == "NODE-88");
            };
            Assert.True(WaitFor(() => stored() != null));
            Assert.Equal("88", stored().JobID);
            Assert.Equal("JCF88", stored().JcfJobId);
        }

        [Fact]
        public void ImageOfAnotherServerIsMovedToNodo()
        {
            Assert.StartsWith("226", Store("scan9.pdf", "%PDF-1.4 scan"));
            Assert.StartsWith("226", Store("scan9.log", "<JobInformation><JobID>9</JobID><UserName>alice</UserName><ExtendedSeverName>Other</ExtendedSeverName></JobInformation>"
                + "<ImageInformation><FileName>scan9.pdf</FileName></ImageInformation><DeviceInformation><PrinterSerialNumber>SN5</PrinterSerialNumber></DeviceInformation>"));

            string nodo = Path.Combine(ConfigUtils.RetainFilePath, "nodo");
            Assert.True(WaitFor(() => File.Exists(Path.Combine(nodo, "scan9.pdf")) && File.Exists(Path.Combine(nodo, "scan9.log"))));
            Assert.Empty(Directory.GetFiles(ConfigUtils.ScanFileSavaPath, "scan9*"));
        }
    }
}
