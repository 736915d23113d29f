/*
 * Runs the LPD host service in-process and sends it one job over a raw TCP connection in the RFC
 * 1179 line printer protocol. It then checks what reached the hub and the print-file server. Hub
 * routes answer user, document number, server id and office-copy lookups, and the SubmitDocument
 * route also records what the print-file server held at submit time. The test waits for the
 * service to store the hub's valid key before sending, and halts the service and the print-file
 * server in finally.
 */
using GalbeNex.Business.DTO;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Xunit;
using LpdConfig = GalbeNex.Lpd.Common.ConfigUtils;

namespace Relay.Tests
{
    /// <summary>
    /// The LPD service as its host starts it (MainService.OnStart: registration, LpdServer on
    /// Root/Port), a job sent by an RFC 1179 client, the hub stand-in answering the LPD calls and the
    /// print-file stand-in taking the job's file.
    /// </summary>
    public class LpdServiceTests
    {
        /// <summary>
        /// Exposes the protected OnStart and OnStop so the test drives the service's life cycle
        /// without a service host.
        /// </summary>
        public class TestService : GalbeNex.LPDService.MainService
        {
            public void Start() { OnStart(null); }
            public void Halt() { OnStop(); }
        }

        /// <summary>
        /// The server acknowledges each protocol step with a single zero byte; any other byte fails
        /// the test.
        /// </summary>
        private static void Expect0(Stream s) { Assert.Equal(0, s.ReadByte()); }

        /// <summary>
        /// One subcommand: a line with the subcommand byte, the byte count and the file name, then
        /// the content and a terminating zero byte. An acknowledgement is awaited after the line
        /// and again after the data.
        /// </summary>
        private static void SendFile(Stream s, char sub, string name, byte[] data)
        {
            byte[] head = Encoding.ASCII.GetBytes(sub + data.Length.ToString() + " " + name + "\n");
            s.Write(head, 0, head.Length);
            Expect0(s);
            s.Write(data, 0, data.Length);
            s.WriteByte(0);
            Expect0(s);
        }

        [Fact]
        public void LpdJobIsHandedToTheHubsLpdCalls()
        {
            HubStandIn hub = HubStandIn.Shared;
            // Only the account named in the job resolves to id 7, so the UserId check below shows
            // the name was taken from the job.
            hub.Routes["LPD/User/GetUserId"] = json => JsonConvert.DeserializeObject<string>(json) == "alice" ? 7 : 0;
            hub.Routes["LPD/User/CreateDocNo"] = json => "LPD0001";
            hub.Routes["LPD/User/GetPrinterServerId"] = json => 3;
            hub.Routes["LPD/User/IsOfficeCopy"] = json => false;
            var printFiles = new PrintFileStandIn();
            // Whether the print server already holds the file when the job is submitted.
            bool? fileFirst = null;
            // Runs when the service submits and records whether LPD0001.prn was already stored;
            // the test only checks that it was set.
            hub.Routes["LPD/User/SubmitDocument"] = json => (fileFirst = printFiles.Files.ContainsKey("LPD0001.prn")).Value;

            int port = TestSupport.FreePort();
            LpdConfig.BusinessAddress = new List<string> { hub.Address };
            LpdConfig.DesKey = TestSupport.DesKey;
            LpdConfig.Port = port;
            LpdConfig.PrinterServerAddress = new List<string> { "127.0.0.1:" + printFiles.Port };
            var service = new TestService();
            service.Start();
            try
            {
                // Sends nothing until the service's registration has stored the key the hub
                // accepts.
                TestSupport.Poll(() => LpdConfig.Key, k => k == hub.ValidKey);
                byte[] data = Encoding.ASCII.GetBytes("\x1b%-12345X@PJL JOB NAME=\"report.pdf\"\r\n@PJL SET USERNAME=\"alice\"\r\n"
                    + "@PJL SET QTY=2\r\n@PJL SET DUPLEX=ON\r\n@PJL SET BINDING=LONGEDGE\r\n@PJL SET RENDERMODE=COLOR\r\n"
                    + "@PJL SET PAPER=A4\r\n@PJL ENTER LANGUAGE=PCL\r\n\x1b" + "E page\x1b%-12345X");
                // Control file lines: H host, P user, J job name, l file to print as is, U file to
                // remove afterwards, N source file name.
                byte[] control = Encoding.ASCII.GetBytes("Hclient\nPalice\nJreport.pdf\nldfA001client\nUdfA001client\nNreport.pdf\n");
                using (var client = new TcpClient("127.0.0.1", port))
                using (var s = client.GetStream())
                {
                    // Byte 2 followed by the queue name asks the server to receive a job for queue
                    // lp.
                    byte[] cmd = Encoding.ASCII.GetBytes("\x02lp\n");
                    s.Write(cmd, 0, cmd.Length);
                    Expect0(s);
                    // Subcommand 2 carries the control file, 3 the data file.
                    SendFile(s, '\x02', "cfA001client", control);
                    SendFile(s, '\x03', "dfA001client", data);
                }

                string submitted = TestSupport.Poll(() => hub.LastData("LPD/User/SubmitDocument"), j => j != null);
                var vm = JsonConvert.DeserializeObject<DocumentSubmitModel>(submitted);
                Assert.Equal(7, vm.UserId);
                Assert.Equal("LPD0001", vm.DocNo);
                Assert.Equal("report.pdf", vm.Name);
                // Copies, color, duplex and paper size are expected from the PJL lines in the
                // data: QTY=2, RENDERMODE=COLOR, DUPLEX=ON with long-edge binding, PAPER=A4.
                Assert.Equal(2, vm.Copies);
                Assert.Equal(2, vm.ColorType);
                Assert.Equal(2, vm.SimpleDuplexType);
                Assert.Equal("A4", vm.PageSize);
                Assert.Equal(3, vm.PrintServiceId);
                Assert.Equal("LPD0001.prn", vm.PrintFilePath);
                // The print-file server holds the data file byte for byte under DocNo plus .prn.
                Assert.Equal(data, printFiles.Files["LPD0001.prn"]);
                Assert.True(TestSupport.Poll(() => fileFirst, v => v != null));
                // The server id lookup is sent the client's IP as a JSON string.
                Assert.Equal("\"127.0.0.1\"", hub.LastData("LPD/User/GetPrinterServerId"));
            }
            finally
            {
                service.Halt();
                printFiles.Dispose();
            }
        }
    }
}
