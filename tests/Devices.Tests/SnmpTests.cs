using CSR.Sockets;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.SNMP.Bll;
using GalbeNex.SNMP.Common;
using GARVAREN.SNMP;
using Newtonsoft.Json;
using SnmpAgent;
using SnmpSharpNet;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Xunit;

namespace Devices.Tests
{
    /// <summary>
    /// The printer is the stand-in agent (stubs/SnmpSharpNet/SnmpAgent) on 127.0.0.1:161: 009 asks
    /// every printer on UDP 161 (fixed in its code), so this port cannot be a free one.
    /// </summary>
    public class SnmpTests : IDisposable
    {
        private readonly TableAgent agent;
        /// <summary>
        /// The agent answers from this same list: tests add, remove or replace rows here to change
        /// its answers while it runs.
        /// </summary>
        private readonly SortedList<Oid, AsnType> table;
        /// <summary>
        /// Output folder, kept so Dispose can undo the Environment.CurrentDirectory changes made by
        /// OidFiles and RunningPrinterDeviceIsRunning.
        /// </summary>
        private readonly string baseDir = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// xUnit builds a new instance for every test, so each test loads printer.table afresh and
        /// one test's edits to table never reach another.
        /// </summary>
        public SnmpTests()
        {
            table = TableAgent.LoadTable(Path.Combine(baseDir, "printer.table"));
            agent = new TableAgent(table);
            agent.Start(161);
        }

        /// <summary>
        /// Stops the agent before the next test's constructor binds port 161 again, and puts the
        /// working folder back so later tests find their Config files from the output folder.
        /// </summary>
        public void Dispose()
        {
            agent.Dispose();
            Environment.CurrentDirectory = baseDir;
        }

        [Fact]
        public void MeterReadingOfThePrinterReachesTheHub()
        {
            // ConfigUtils is static: each service test sets the key, hub address and a free TCP
            // port again, since an earlier test may have changed them.
            ConfigUtils.DesKey = HubStub.DesKey;
            ConfigUtils.BusinessAddress = new List<string> { HubStub.Instance.Address };
            ConfigUtils.Port = HubStub.FreeTcpPort();
            var hub = HubStub.Instance;
            hub.On("MeterRead/SNMPService/GetPrintService", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":{\"Id\":7}}");
            hub.On("MeterRead/SNMPService/SNMPServiceBackupCheck", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":true}");
            // An alert interval of 600 s keeps the timer from starting a second round while the
            // test reads the first one's posts.
            hub.On("MeterRead/SNMPService/GetAlertTimeSpan", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":600}");
            // Brand 14 (Other): the OID file is chosen from the printer's own sysObjectID and model.
            hub.On("MeterRead/SNMPService/GetPrinters", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":[{\"Id\":3,\"Address\":\"127.0.0.1\",\"PrinterBrand\":14}]}");

            var server = new SNMPServer();
            server.Start();

            // The backup check carries the service Id as text: Id 7 from GetPrintService arrives
            // as "7".
            Assert.Equal("7", hub.Next("MeterRead/SNMPService/SNMPServiceBackupCheck"));
            var readings = JsonConvert.DeserializeObject<List<PrinterMeterReadingDataModel>>(hub.Next("MeterRead/SNMPService/UpdateMeterReadData"));
            // Exactly one reading must arrive, matching the one printer GetPrinters lists, Id 3 at
            // 127.0.0.1.
            var r = Assert.Single(readings);
            Assert.Equal(3, r.printerId);
            Assert.Equal("127.0.0.1", r.printerIp);
            // These values must equal the counters the agent serves from printer.table.
            Assert.Equal(5230, r.total);
            Assert.Equal(2500, r.pBlackAndWhite);
            Assert.Equal(900, r.pAllColor);
            // pTotal is expected to be the sum of four parts, 2500 + 900 + 50 + 20 = 3470; cTotal
            // below likewise gives 1500 + 200 + 30 + 0 = 1730.
            Assert.Equal(2500 + 900 + 50 + 20, r.pTotal);
            Assert.Equal(1500, r.cBlackAndWhite);
            Assert.Equal(1500 + 200 + 30 + 0, r.cTotal);
            Assert.Equal(310, r.sTotal);

            // The alert table's one row goes to the hub on the first round.
            var alerts = JsonConvert.DeserializeObject<List<PrinterAlertModel>>(hub.Next("MeterRead/SNMPService/UpdatePrinterAlertData"));
            var a = Assert.Single(alerts);
            Assert.Equal(808, a.prtAlertCode);
            Assert.Equal("Tray 2 empty", a.prtAlertDescription);
        }

        [Fact]
        public void ManualMeterReadingReachesTheHubsFirstMeterReading()
        {
            ConfigUtils.DesKey = HubStub.DesKey;
            ConfigUtils.BusinessAddress = new List<string> { HubStub.Instance.Address };
            ConfigUtils.Port = HubStub.FreeTcpPort();
            var hub = HubStub.Instance;
            hub.On("MeterRead/SNMPService/GetPrintService", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":{\"Id\":7}}");
            hub.On("MeterRead/SNMPService/SNMPServiceBackupCheck", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":true}");
            hub.On("MeterRead/SNMPService/GetAlertTimeSpan", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":600}");
            hub.On("MeterRead/SNMPService/GetPrinters", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":[{\"Id\":3,\"Address\":\"127.0.0.1\",\"PrinterBrand\":14}]}");
            new SNMPServer().Start();

            // What the hub's SNMPServiceBll.SendManualMeterRead sends: the command code as text, encrypted.
            var client = new TcpSocket(8192, 8192, 0, 0);
            Assert.True(client.Connect("127.0.0.1", ConfigUtils.Port, 5000));
            // ManualMeterRead's enum value goes out as decimal ASCII text, then through
            // EncryptUtils.Encrypt.
            client.Send(EncryptUtils.Encrypt(Encoding.ASCII.GetBytes(((int)TcpCommandCode.ManualMeterRead).ToString())));

            // A manual reading is posted to FirstMeterReading rather than UpdateMeterReadData, and
            // carries the same 5230 total.
            var readings = JsonConvert.DeserializeObject<List<PrinterMeterReadingDataModel>>(hub.Next("MeterRead/SNMPService/FirstMeterReading"));
            var r = Assert.Single(readings);
            Assert.Equal(3, r.printerId);
            Assert.Equal(5230, r.total);
            client.Close();
            // The start's own first round runs beside it: let it end before the test does.
            Assert.NotNull(hub.Next("MeterRead/SNMPService/UpdateMeterReadData"));
            Assert.NotNull(hub.Next("MeterRead/SNMPService/UpdatePrinterAlertData"));
        }

        [Fact]
        public void AlertThatClearsAndComesBackIsReportedAgain()
        {
            ConfigUtils.DesKey = HubStub.DesKey;
            ConfigUtils.BusinessAddress = new List<string> { HubStub.Instance.Address };
            // Set by hand because no SNMPServer runs here to fetch it from GetAlertTimeSpan.
            ConfigUtils.AlertReadTime = 600;
            var hub = HubStub.Instance;
            string alertRoute = "MeterRead/SNMPService/UpdatePrinterAlertData";
            // Empties alert posts left by earlier tests, creating the queue if none exists yet, so
            // the next post read here comes from this reader.
            while (hub.Posts.GetOrAdd(alertRoute, r => new BlockingCollection<string>()).TryTake(out _)) { }
            hub.On("MeterRead/SNMPService/GetPrinters", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":[{\"Id\":3,\"Address\":\"127.0.0.1\",\"PrinterBrand\":14}]}");
            var alertOid = new Oid("1.3.6.1.2.1.43.18.1.1");
            // ToList snapshots the prtAlertEntry rows: removing them from table while the Where
            // query is still enumerating it would throw.
            var alertRows = table.Where(r => alertOid.IsRootOf(r.Key)).ToList();
            var reader = new AlertReadingBll();
            reader.Start(new PrintServiceModel { Id = 7 });
            try
            {
                Assert.Equal(808, Assert.Single(JsonConvert.DeserializeObject<List<PrinterAlertModel>>(hub.Next(alertRoute))).prtAlertCode);
                // The next rounds (run here, the timer waits 600 s) find the alert cleared, then back.
                alertRows.ForEach(r => table.Remove(r.Key));
                // Round with the rows gone, so the alert counts as cleared; the cast binds the
                // call to its object parameter.
                reader.ReadAlertFunction((object)null);
                alertRows.ForEach(r => table[r.Key] = r.Value);
                // Round with the rows back: the alert is new again and has to be posted a second
                // time.
                reader.ReadAlertFunction((object)null);

                string again = hub.Next(alertRoute);
                Assert.NotNull(again);
                Assert.Equal("Tray 2 empty", Assert.Single(JsonConvert.DeserializeObject<List<PrinterAlertModel>>(again)).prtAlertDescription);
            }
            finally
            {
                reader.Suspend();
            }
        }

        [Fact]
        public void BackupServiceThatTheHubActivatesReadsAlertsAtTheHubsInterval()
        {
            ConfigUtils.DesKey = HubStub.DesKey;
            ConfigUtils.BusinessAddress = new List<string> { HubStub.Instance.Address };
            ConfigUtils.Port = HubStub.FreeTcpPort();
            var hub = HubStub.Instance;
            hub.On("MeterRead/SNMPService/GetPrintService", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":{\"Id\":7}}");
            // Status 2 with no data refuses the check, so Start leaves this service waiting as a
            // backup.
            hub.On("MeterRead/SNMPService/SNMPServiceBackupCheck", d => "{\"Status\":2,\"Msg\":\"\",\"Data\":null}");
            hub.On("MeterRead/SNMPService/GetAlertTimeSpan", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":300}");
            hub.On("MeterRead/SNMPService/GetPrinters", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":[{\"Id\":3,\"Address\":\"127.0.0.1\",\"PrinterBrand\":14}]}");
            var server = new SNMPServer();
            server.Start();

            // The hub makes this backup the active service; its next check starts the readers.
            hub.On("MeterRead/SNMPService/SNMPServiceBackupCheck", d => "{\"Status\":1,\"Msg\":\"\",\"Data\":true}");
            // Runs the check now, with a null state, instead of waiting for its timer.
            server.ServiceCheck(null);

            // Activation took the hub's interval, 300, from GetAlertTimeSpan into ConfigUtils.
            Assert.Equal(300, ConfigUtils.AlertReadTime);
            Assert.NotNull(hub.Next("MeterRead/SNMPService/UpdateMeterReadData"));
            Assert.NotNull(hub.Next("MeterRead/SNMPService/UpdatePrinterAlertData"));
        }

        /// <summary>Writes Config/*.xml in a fresh folder and makes it current (009 reads .\Config\).</summary>
        private static void OidFiles(int configRule, params string[] vendorFiles)
        {
            // A new folder per call, so Config files from an earlier test can't change which file
            // this one finds.
            string dir = Path.Combine(Path.GetTempPath(), "oid-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            File.WriteAllText(Path.Combine(dir, "Config", "Common.xml"),
                "<config><spec name=\"sysObjectID\"><oid_prefix>1.3.6.1.2.1.1.2</oid_prefix></spec>" +
                "<spec brand_oid=\"99999\"><brand_name>Acme</brand_name><config_rule>" + configRule + "</config_rule></spec></config>");
            // Each file reads its total from another counter of the table, so the total tells which file was used.
            var totals = new Dictionary<string, string>
            {
                { "Acme.xml", "1.3.6.1.4.1.99999.1.1.1" },       // 120
                { "Acme_C300.xml", "1.3.6.1.4.1.99999.1.1.2" },  // 800
                { "DradeVio.xml", "1.3.6.1.4.1.99999.1.1.3" },   // 310
            };
            // Only the listed files are written, so a test can leave out the file its rule would
            // pick.
            foreach (string file in vendorFiles)
            {
                File.WriteAllText(Path.Combine(dir, "Config", file),
                    "<config><spec name=\"privateSysGeneralModel\"><oid_prefix>1.3.6.1.2.1.25.3.2.1.3</oid_prefix></spec>" +
                    "<spec name=\"privateSysTotalCount\"><oid_prefix>" + totals[file] + "</oid_prefix></spec></config>");
            }
            Environment.CurrentDirectory = dir;
        }

        [Fact]
        public void ConfigRuleZeroReadsTheVendorFile()
        {
            OidFiles(0, "Acme.xml", "Acme_C300.xml");
            // Rule 0 picks Acme.xml by brand alone: its counter gives 120, and Model stays empty.
            Assert.Equal(120, SNMPPrintInfo.GetPrinterCounter(IPAddress.Loopback).TotalCounter);
            Assert.Equal("Acme", PrinterInfo.Vendor);
            Assert.Equal("", PrinterInfo.Model);
        }

        [Fact]
        public void OtherConfigRuleReadsTheVendorModelFile()
        {
            OidFiles(1, "Acme.xml", "Acme_C300.xml");
            // Rule 1 adds the model read from the printer: C300 selects Acme_C300.xml and its
            // counter, 800.
            Assert.Equal(800, SNMPPrintInfo.GetPrinterCounter(IPAddress.Loopback).TotalCounter);
            Assert.Equal("C300", PrinterInfo.Model);
        }

        [Fact]
        public void GivenBrandOverridesTheVendorFile()
        {
            OidFiles(1, "Acme.xml", "Acme_C300.xml", "DradeVio.xml");
            // The brand passed in wins over rule 1: DradeVio.xml is used, giving 310 instead of
            // Acme_C300's 800.
            Assert.Equal(310, SNMPPrintInfo.GetPrinterCounter(IPAddress.Loopback, "DradeVio").TotalCounter);
        }

        // The last subtree of the table: the agent answers past it with endOfMibView on the same OID.
        [Fact]
        public void WalkOfTheLastSubtreeEnds()
        {
            // Runs on a task so a walk that never stops fails the test after 20000 ms instead of
            // hanging the run.
            var walk = System.Threading.Tasks.Task.Run(() => SNMPPrintInfo.getWalkValue("127.0.0.1", "1.3.6.1.6.3.1.1.6"));
            Assert.True(walk.Wait(20000));
            // Exactly one value, "1", comes back: the walk stops at endOfMibView rather than
            // asking for the same OID again.
            Assert.Equal("1", Assert.Single(walk.Result).Value);
        }

        [Fact]
        public void RunningPrinterDeviceIsRunning()
        {
            string dir = Path.Combine(Path.GetTempPath(), "oid-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Config"));
            File.WriteAllText(Path.Combine(dir, "Config", "Common.xml"),
                "<config><spec name=\"hrDeviceType\"><oid_prefix>1.3.6.1.2.1.25.3.2.1.2</oid_prefix></spec>" +
                "<spec name=\"hrDevicePrinter\"><oid_prefix>1.3.6.1.2.1.25.3.1.5</oid_prefix></spec>" +
                "<spec name=\"hrDeviceStatus\"><oid_prefix>1.3.6.1.2.1.25.3.2.1.5</oid_prefix></spec></config>");
            Environment.CurrentDirectory = dir;
            // Device 1 is the printer (hrDevicePrinter), its hrDeviceStatus running(2).
            table[new Oid("1.3.6.1.2.1.25.3.2.1.2.1")] = new Oid("1.3.6.1.2.1.25.3.1.5");
            table[new Oid("1.3.6.1.2.1.25.3.2.1.5.1")] = new Integer32(2);
            Assert.Equal(GARVAREN_DeviceStatus.Running, SNMPPrintInfo.GetDeviceStatus(IPAddress.Loopback));
        }

        [Fact]
        public void MissingVendorFileLeavesCountersAtZero()
        {
            OidFiles(1, "Acme.xml");
            PrinterCounter pc = SNMPPrintInfo.GetPrinterCounter(IPAddress.Loopback);
            // With no file for the vendor and model, the counters keep their default of 0 and no
            // exception escapes.
            Assert.Equal(0, pc.TotalCounter);
            Assert.Equal(0, pc.PrintTotalCounter);
        }
    }
}
