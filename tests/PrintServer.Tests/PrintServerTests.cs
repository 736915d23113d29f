/*
 * Drives the running print service end to end over its socket protocol. Each test seeds the shared
 * Hub object with printers and documents and uploads or writes a job file. It then sends
 * ProcessDoc or PrintDoc through Service.Send and polls with Service.WaitFor for the hub calls,
 * status changes and file moves the service makes on its own threads. Every read or write of Hub
 * dictionaries here takes the lock on Hub.Documents. Each test uses its own document and printer
 * ids because the service, the hub and the file store are static and live for the whole test
 * assembly.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;
using GalbeNex.Print.DTO;
using Xunit;

namespace PrintServer.Tests
{
    public class PrintServerTests
    {
        /// <summary>
        /// Raw job as a client submits it: a PJL header naming the job and user, then the PCL XL
        /// stream. The first test expects the printed output to keep everything from ") HP-PCL XL"
        /// on unchanged, while the header gains a user block and a new job name.
        /// </summary>
        private const string PclJob = "\u001b%-12345X@PJL SET JOBNAME=\"report.docx\"\r\n@PJL SET KMCOETYPE=1\r\n@PJL SET KMUSERNAME=\"guest\"\r\n@PJL ENTER LANGUAGE=PCLXL\r\n) HP-PCL XL;2;0\r\nPAGEDATA";

        /// <summary>A document as the hub holds it after the client's submit: raw, waiting to be processed.</summary>
        private static DocumentModel Submitted(int id, string docNo)
        {
            // Status 1 is the value the refused-lock test later expects to stay unchanged.
            // PrintFilePath is DocNo plus .prn, the same name Upload gives the file in temp.
            return new DocumentModel
            {
                Id = id, DocNo = docNo, Name = "report.docx", UserId = 42, UserAccount = "alice", UserName = "Alice",
                DocumentType = (int)DocumentType.Raw, PrintFilePath = docNo + ".prn", DocumentStatus = 1, Copies = 1
            };
        }

        /// <summary>
        /// Loopback address plus the service's TCP_9100 setting sends this printer's raw jobs to a
        /// listener the test opens itself. Printers is written under the Documents lock, like every
        /// Hub dictionary access in these tests.
        /// </summary>
        private static void AddPrinter(int id)
        {
            lock (Service.Hub.Documents)
                Service.Hub.Printers[id] = new PrinterInfoModel { Id = id, Name = "copier-" + id, Address = "127.0.0.1", PrinterBrand = (int)PrinterBrand.DradeVio, IsColor = 1, IsDuplex = 1 };
        }

        private static void AddDocument(DocumentModel doc)
        {
            // Keyed by Id, so adding a document with an existing Id replaces the earlier entry.
            lock (Service.Hub.Documents) Service.Hub.Documents[doc.Id] = doc;
        }

        [Fact]
        public void PclJobGoesThroughTheDispatcherToTheRawPrinterWithThePjlUserBlock()
        {
            AddPrinter(5);
            AddDocument(Submitted(101, "20240501A1"));
            // Puts the file in the service's temp folder, where ProcessDoc looks for it.
            Service.Upload("20240501A1.prn", Encoding.UTF8.GetBytes(PclJob));

            // The hub tells the print service to process the document (095 DocumentBll.ProcessDoc).
            using (var socket = Service.Connect())
            {
                // The OK reply only acknowledges the request; processing runs afterwards, hence
                // the poll for status 7 below.
                Assert.Equal(MsgStatus.OK, Service.Send(socket, MsgCmd.ProcessDoc, 101).Status);
            }
            Assert.True(Service.WaitFor(() => { lock (Service.Hub.Documents) return Service.Hub.Documents[101].DocumentStatus == 7; }));
            // After processing, the file must sit in the store under three folders matching the
            // DocNo's leading digits and be gone from temp.
            string stored = ConfigUtils.GetPath(Path.Combine("2024", "05", "01", "20240501A1.prn"));
            Assert.True(File.Exists(stored));
            Assert.False(File.Exists(ConfigUtils.GetTempFilePath("20240501A1.prn")));

            // Must be listening before PrintDoc is sent, because the service connects to the
            // printer's address on port 9100 once it dispatches the job.
            var listener = new TcpListener(IPAddress.Loopback, 9100);
            listener.Start();
            try
            {
                // CopyTo reads until the service closes its side, so the bytes returned are the
                // whole job.
                Task<byte[]> received = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (var job = new MemoryStream())
                    {
                        client.GetStream().CopyTo(job);
                        return job.ToArray();
                    }
                });

                // The user releases the job at printer 5 (095 DocumentBll → PrintDoc).
                using (var socket = Service.Connect())
                {
                    var reply = Service.Send(socket, MsgCmd.PrintDoc, new PrintDocModel { PrinterId = 5, PrinterName = "copier-5", List = new System.Collections.Generic.List<int> { 101 } });
                    Assert.Equal(MsgStatus.OK, reply.Status);
                }

                // A 20 s bound, so a job that never arrives fails the test instead of hanging it.
                Assert.True(received.Wait(20000));
                string job = Encoding.UTF8.GetString(received.Result);
                // The user block carries UserId 42 from the document, the job name becomes DocNo
                // plus .raw, and the page data after the language switch passes through unchanged.
                Assert.Contains("@PJL SET KMCERTFLEXSTING3=\"42\"", job);
                Assert.Contains("@PJL SET JOBNAME= \"20240501A1.raw\"", job);
                Assert.EndsWith(") HP-PCL XL;2;0\r\nPAGEDATA", job);
                // Printed is filled after the send completes, so it is polled rather than read
                // once.
                Assert.True(Service.WaitFor(() => Service.Hub.Printed.Exists(d => d.Id == 101)));
                Assert.Equal((int)DocumentStatus.OutputComplete, Service.Hub.Printed.Find(d => d.Id == 101).DocumentStatus);
                // Printed files are removed from the store; the printer lock is given back.
                Assert.True(Service.WaitFor(() => !File.Exists(stored)));
                Assert.True(Service.WaitFor(() => Service.Hub.Count("Print/Printer/ReleaseLock", "5") > 0));
            }
            finally
            {
                // Stopped in finally so port 9100 is free for later tests even when an assertion
                // fails.
                listener.Stop();
            }
        }

        [Fact]
        public void DocumentLockedByAnotherServiceIsNotPrintedNorReleased()
        {
            AddPrinter(6);
            var doc = Submitted(102, "20240501B2");
            // Already in Printing, and the hub refuses LockPrint for 102, so the service must see
            // the lock fail and leave the document alone.
            doc.DocumentStatus = (int)DocumentStatus.Printing;
            doc.PrintFilePath = "20240501B2.prn";
            AddDocument(doc);
            // Written straight into the store root instead of uploaded, like a file that has
            // already been processed.
            File.WriteAllText(ConfigUtils.GetPath("20240501B2.prn"), PclJob);
            Service.Hub.RefuseLockPrint.Add(102);

            using (var socket = Service.Connect())
            {
                Service.Send(socket, MsgCmd.PrintDoc, new PrintDocModel { PrinterId = 6, List = new System.Collections.Generic.List<int> { 102 } });
            }

            // The printer lock is released even though nothing printed. Waiting for that release
            // marks the end of the job's run before the counts below are read.
            Assert.True(Service.WaitFor(() => Service.Hub.Count("Print/Printer/ReleaseLock", "6") > 0));
            Assert.Equal(1, Service.Hub.Count("Print/Document/LockPrint", "102"));
            Assert.Equal(0, Service.Hub.Count("Print/Document/ReleaseLockPrint", "102"));
            Assert.False(Service.Hub.Printed.Exists(d => d.Id == 102));
            Assert.True(File.Exists(ConfigUtils.GetPath("20240501B2.prn")));
        }

        [Fact]
        public void DocumentNotWaitingToPrintIsSkippedWithoutLocking()
        {
            AddPrinter(7);
            var doc = Submitted(103, "20240501C3");
            // CancelPrint is not a status the service prints from.
            doc.DocumentStatus = (int)DocumentStatus.CancelPrint;
            AddDocument(doc);

            using (var socket = Service.Connect())
            {
                Service.Send(socket, MsgCmd.PrintDoc, new PrintDocModel { PrinterId = 7, List = new System.Collections.Generic.List<int> { 103 } });
            }

            Assert.True(Service.WaitFor(() => Service.Hub.Count("Print/Printer/ReleaseLock", "7") > 0));
            // The document is fetched once to read its status, then dropped before any LockPrint.
            Assert.Equal(1, Service.Hub.Count("Print/Document/Get", "103"));
            Assert.Equal(0, Service.Hub.Count("Print/Document/LockPrint", "103"));
        }

        [Fact]
        public void JobForAnUnknownPrinterDropsItsQueueWithoutLocking()
        {
            AddDocument(Submitted(104, "20240501D4"));

            using (var socket = Service.Connect())
            {
                // The dispatcher accepts the job; 026 finds no printer 99 at the hub ("打印机不存在").
                Assert.Equal(MsgStatus.OK, Service.Send(socket, MsgCmd.PrintDoc, new PrintDocModel { PrinterId = 99, List = new System.Collections.Generic.List<int> { 104 } }).Status);
                // Counted as soon as the hub is asked; the hub has no printer with id 99.
                Assert.True(Service.WaitFor(() => Service.Hub.Count("Print/Printer/Get", "99") == 1));
                // The queue is removed once the hub's answer is read (a job sent in between goes with it),
                // so a later job starts a new queue that asks the hub again.
                System.Threading.Thread.Sleep(1000);
                Service.Send(socket, MsgCmd.PrintDoc, new PrintDocModel { PrinterId = 99, List = new System.Collections.Generic.List<int> { 104 } });
                Assert.True(Service.WaitFor(() => Service.Hub.Count("Print/Printer/Get", "99") == 2));
            }
            // Without a printer, neither the printer lock nor the document lookup is ever
            // requested.
            Assert.Equal(0, Service.Hub.Count("Print/Printer/Lock", "99"));
            Assert.Equal(0, Service.Hub.Count("Print/Document/Get", "104"));
        }

        [Fact]
        public void DocumentWhoseProcessLockIsRefusedStaysInTemp()
        {
            AddDocument(Submitted(105, "20240501E5"));
            Service.Hub.RefuseLockProcess.Add(105);
            Service.Upload("20240501E5.prn", Encoding.UTF8.GetBytes(PclJob));

            using (var socket = Service.Connect())
            {
                Assert.Equal(MsgStatus.OK, Service.Send(socket, MsgCmd.ProcessDoc, 105).Status);
            }

            Assert.True(Service.WaitFor(() => Service.Hub.Count("Print/Document/LockProcess", "105") > 0));
            // The pause gives the service time to act on the refused lock before the state checks
            // below.
            System.Threading.Thread.Sleep(500);
            // No ProcessComplete for it: the hub still holds it as submitted.
            lock (Service.Hub.Documents) Assert.Equal(1, Service.Hub.Documents[105].DocumentStatus);
            // The file stays in temp and never reaches the store.
            Assert.True(File.Exists(ConfigUtils.GetTempFilePath("20240501E5.prn")));
            Assert.False(File.Exists(ConfigUtils.GetPath(Path.Combine("2024", "05", "01", "20240501E5.prn"))));
        }

        [Fact]
        public void UnsupportedCommandAnswersError()
        {
            using (var socket = Service.Connect())
            {
                // Login is not served by this dispatcher; the reply echoes the command with Error
                // status.
                var reply = Service.Send(socket, MsgCmd.Login, "alice");
                Assert.Equal(MsgStatus.Error, reply.Status);
                Assert.Equal(MsgCmd.Login, reply.Cmd);
                // The connection stays usable.
                Assert.Equal(ConfigUtils.GetTempFilePath("x.pdf"), Service.Send(socket, MsgCmd.GetSendFilePath, "x.pdf").GetData<string>());
            }
        }
    }
}
