/*
 * Exercises the print-service business layer against the shared database fixture. Services are
 * registered through PrintServiceBll, a backup is made by giving a second service its main's id,
 * and watch lists are written straight into the context. The tests check that a backup reads its
 * main's watch list and that an IP range includes both its ends. They also check that the random
 * login choice reaches the backup, that a manual meter read ends when the SNMP peer stays silent,
 * and that a printer's list is read where it is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using Xunit;
using Tests.Shared;

namespace Business.Bll.Tests
{
    /// <summary>
    /// Print services as the hub keeps them: registered by the print service (Register), a backup
    /// made by pointing it at its main (PrintServiceDal.Update with MainId).
    /// </summary>
    [Collection("BusinessDb")]
    public class PrintServiceTests
    {
        /// <summary>
        /// Fixture shared by the BusinessDb collection; it adds users and departments and opens
        /// contexts on the same database.
        /// </summary>
        private readonly BusinessDbFixture db;

        public PrintServiceTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        private static int Register(string serial)
        {
            return PrintServiceBll.Instance.Register(new PrintRegisterModel { MachineName = serial, IpAddress = "127.0.0.1", Port = 9100, SerialNumber = serial }).Id;
        }

        /// <summary>
        /// A backup is an ordinary registered service whose MainId is set afterwards; Update must
        /// report at least one changed row.
        /// </summary>
        private static int AddBackup(int mainId, string serial)
        {
            int id = Register(serial);
            var model = PrintServiceDal.Instance.Get(id);
            model.MainId = mainId;
            Assert.True(PrintServiceDal.Instance.Update(model) > 0);
            return id;
        }

        [Fact]
        public void BackupShowsTheWatchListStoredUnderItsMain()
        {
            int user = db.AddUser("wl-user", db.AddDepartment("WL-Dep"));
            int main = Register("WL-MAIN");
            using (GalbeNexContext context = db.Open())
            {
                // As the list is stored for a backup: under its main's id (PrinterWatchListDal.Update).
                context.Configuration.AutoDetectChangesEnabled = true;
                var service = context.PrintService.Single(q => q.Id == main);
                service.IsEnabledFilter = 1;
                service.ListType = WatchListType.White.GetValue();
                service.ListContentType = ListContentType.User.GetValue();
                // The user is listed only under the main's id; nothing is stored for the backup.
                context.PrinterWatchList.Add(new PrinterWatchList { ListSourceType = ListSourceType.PrintService.GetValue(), Source_Id = main, ListContentType = ListContentType.User.GetValue(), ListContent_Id = user });
                context.SaveChanges();
            }
            int backup = AddBackup(main, "WL-BACKUP");

            // The query asks with the backup's id, so the single user returned must come from the
            // main's row.
            var read = WatchListBll.Instance.GetPrintServiceWatchList(new PrintServiceWatchListModel { PrintServiceId = backup, ListContentType = ListContentType.User.GetValue() });

            Assert.Equal(new[] { user }, read.List.Select(q => q.Id).ToArray());
        }

        [Fact]
        public void IpLimitComparesWholeAddresses()
        {
            int service = Register("IP-LIMIT");
            Assert.True(PrintServiceIpLimitDal.Instance.AddOrUpdate(service, new List<PrintServiceIpLimitDalModel>
            {
                new PrintServiceIpLimitDalModel { BeginIp = "10.0.0.1", EndIp = "10.0.2.255" },
                new PrintServiceIpLimitDalModel { BeginIp = "192.168.1.7", EndIp = "192.168.1.7" }
            }) > 0);

            Assert.True(PrintServiceIpLimitBll.Instance.Valid(service, "10.0.1.5"));
            Assert.True(PrintServiceIpLimitBll.Instance.Valid(service, "10.0.1.0"));
            Assert.True(PrintServiceIpLimitBll.Instance.Valid(service, "10.0.0.1"));
            Assert.True(PrintServiceIpLimitBll.Instance.Valid(service, "10.0.2.255"));
            Assert.True(PrintServiceIpLimitBll.Instance.Valid(service, "192.168.1.7"));
            Assert.False(PrintServiceIpLimitBll.Instance.Valid(service, "10.0.3.0"));
            Assert.False(PrintServiceIpLimitBll.Instance.Valid(service, "10.0.0.0"));
            Assert.False(PrintServiceIpLimitBll.Instance.Valid(service, "192.168.1.8"));
        }

        [Fact]
        public void LoginServerChoiceIncludesTheMainsBackup()
        {
            int main = Register("RANDOM-MAIN");
            int backup = AddBackup(main, "RANDOM-BACKUP");

            // Printers stay bound to the main (PrinterInfoDal reads a backup's printers from it):
            // over many logins the backup is picked at least once.
            var picked = Enumerable.Range(0, 64).Select(_ => PrintServiceBll.Instance.GetRandomPrintService(main).Id).ToList();

            // If each pick were an even choice between the two, missing the backup in all 64 picks
            // would have a chance of 2^-64.
            Assert.Contains(backup, picked);
            // Every pick must be the main or its backup, never a service registered by another
            // test.
            Assert.All(picked, id => Assert.Contains(id, new[] { main, backup }));
        }

        [Fact]
        public void ManualMeterReadEndsWhenTheServiceNeverReplies()
        {
            // The SNMP service's address accepts the connection and then stays silent.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                int service = PrintServiceBll.Instance.Register(new PrintRegisterModel { MachineName = "MMR-SILENT", IpAddress = "127.0.0.1", Port = port, SerialNumber = "MMR-SILENT" }).Id;
                // SNMPServiceBackupCheck gets the new service as both arguments and must return
                // true before the read is sent.
                Assert.True(SNMPServiceDal.Instance.SNMPServiceBackupCheck(service, service));
                // The accept is started before the sender, so the incoming connection is already
                // awaited.
                var accepted = listener.AcceptTcpClientAsync();

                // A background thread cannot keep the test process alive if the read never
                // returns.
                var sender = new Thread(() => SNMPServiceBll.Instance.SendManualMeterRead(new List<int> { service })) { IsBackground = true };
                sender.Start();

                // Ten seconds for the read to connect, then up to 90 seconds for
                // SendManualMeterRead to give up on the silent peer and return.
                Assert.True(accepted.Wait(TimeSpan.FromSeconds(10)));
                Assert.True(sender.Join(TimeSpan.FromSeconds(90)));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void PrinterWatchListIsReadWhereItIsStored()
        {
            int user = db.AddUser("pwl-user", db.AddDepartment("PWL-Dep"));
            int other = db.AddUser("pwl-other", db.AddDepartment("PWL-Other"));
            int service = Register("PWL-SERVICE");
            int printer;
            using (GalbeNexContext context = db.Open())
            {
                // The printer's list is a white list of users, so only listed users pass
                // ValidPrinterInfo.
                var row = new PrinterInfo { PrintService_Id = service, Name = "PWL-Printer", Drive = "PCL6", PrinterBrand = 1, WatchListType = WatchListType.White.GetValue(), ListContentType = ListContentType.User.GetValue() };
                context.PrinterInfo.Add(row);
                // Saving first fills row.Id with the database id that the watch list row refers
                // to.
                context.SaveChanges();
                printer = row.Id;
                // As PrinterInfoDal.Update stores a printer's list: source Printer, the printer's id.
                context.PrinterWatchList.Add(new PrinterWatchList { ListSourceType = ListSourceType.Printer.GetValue(), Source_Id = printer, ListContentType = ListContentType.User.GetValue(), ListContent_Id = user });
                context.SaveChanges();
            }

            var read = WatchListBll.Instance.GetPrinterInfoWatchList(new PrinterInfoWatchListModel { PrinterInfoId = printer, ListContentType = ListContentType.User.GetValue() });

            Assert.Equal(new[] { user }, read.List.Select(q => q.Id).ToArray());
            // The listed user passes and the user from the other department does not.
            Assert.True(WatchListBll.Instance.ValidPrinterInfo(printer, user));
            Assert.False(WatchListBll.Instance.ValidPrinterInfo(printer, other));
        }
    }
}
