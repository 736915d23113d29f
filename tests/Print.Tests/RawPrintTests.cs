/*
 * Checks what raw print jobs look like on the wire. A TcpListener on loopback port 9100 accepts
 * one connection and collects every byte until the sender closes, while RawPrint or RawPrint9100
 * sends a small PJL-headed job file written to a temp path. The first test shows the job name
 * lines replaced with the document number plus .raw, while the file on disk keeps its text. The
 * second shows the header changes made by DradeVioSdkCode.SetCode reaching the printer through
 * RawPrint9100.SendFile.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Raw;
using Xunit;

namespace Print.Tests
{
    /// <summary>
    /// RawPrint9100 sends to the fixed port 9100 of printer.Address, so the stand-in printer listens
    /// on 127.0.0.1:9100. One class: the tests share that port and run one after another.
    /// </summary>
    public class RawPrintTests
    {
        private const int PrinterPort = 9100;

        private static Task<byte[]> ReceiveOneJob(TcpListener listener)
        {
            // Accepts on a pool thread so the test thread can send meanwhile, and the task's
            // result is every byte read from the one connection.
            return Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                using (MemoryStream job = new MemoryStream())
                {
                    // A 10-second receive timeout keeps a stalled sender from blocking the read
                    // forever.
                    client.ReceiveTimeout = 10000;
                    stream.CopyTo(job); // until the sender shuts down its side
                    return job.ToArray();
                }
            });
        }

        private static string WriteJob(string header)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("n") + ".prn");
            // The given header, then a language marker line and page bytes whose exact end each
            // test checks.
            File.WriteAllBytes(path, Encoding.UTF8.GetBytes(header + ") HP-PCL XL;2;0\r\nPAGEDATA"));
            return path;
        }

        [Fact]
        public void HpJobGoesOverPort9100WithJobNameRewritten()
        {
            var listener = new TcpListener(IPAddress.Loopback, PrinterPort);
            // Started before any sending, so the sender's connect finds a listener on the port.
            listener.Start();
            string file = WriteJob("\u001b%-12345X@PJL JOB NAME=\"report.docx\"\n@PJL SET JOBNAME=\"report.docx\"\n@PJL ENTER LANGUAGE=PCLXL\n");
            try
            {
                Task<byte[]> received = ReceiveOneJob(listener);
                var doc = new DocumentModel { DocNo = "A12", Name = "report.docx" };
                var printer = new PrinterInfoModel { Address = "127.0.0.1", PrinterBrand = (int)PrinterBrand.HP, Name = "hp" };

                new RawPrint().Print(doc, printer, true, file, null);

                // Allows up to 15 seconds for the whole job; Wait returns false if the sender
                // never closes its side.
                Assert.True(received.Wait(15000));
                string job = Encoding.UTF8.GetString(received.Result);
                // DocNo A12 becomes the job name A12.raw in both the JOB NAME and SET JOBNAME
                // lines, and the header keeps the file's \n line ends.
                Assert.Contains("@PJL JOB NAME=\"A12.raw\"\n", job);
                Assert.Contains("@PJL SET JOBNAME=\"A12.raw\"\n", job);
                Assert.DoesNotContain("report.docx", job);
                Assert.EndsWith(") HP-PCL XL;2;0\r\nPAGEDATA", job);
                // The queued file itself is never rewritten.
                Assert.Contains("report.docx", File.ReadAllText(file));
            }
            finally
            {
                listener.Stop();
                File.Delete(file);
            }
        }

        [Fact]
        public void CopierSdkCodeAddsAccountBlockBeforeSending()
        {
            var listener = new TcpListener(IPAddress.Loopback, PrinterPort);
            listener.Start();
            string file = WriteJob("\u001b%-12345X@PJL SET JOBNAME=\"report.docx\"\r\n@PJL SET KMCOETYPE=1\r\n@PJL SET KMUSERNAME=\"guest\"\r\n@PJL ENTER LANGUAGE=PCLXL\r\n");
            try
            {
                var doc = new DocumentModel { DocNo = "B7", UserId = 42 };
                var printer = new PrinterInfoModel { Address = "127.0.0.1", PrinterBrand = (int)PrinterBrand.DradeVio };
                // SetCode runs on the queued file before the send; the received bytes show what it
                // changed.
                DradeVioSdkCode.SetCode(doc, file, printer);

                // The accept starts only after SetCode has finished, so the job read off the port
                // is the rewritten one.
                Task<byte[]> received = ReceiveOneJob(listener);
                new RawPrint9100().SendFile(printer, file);

                Assert.True(received.Wait(15000));
                string job = Encoding.UTF8.GetString(received.Result);
                Assert.StartsWith("\u001b%-12345X@PJL", job);
                // KMCOETYPE goes from 1 to 0, the job name gets a space after '=', UserId 42
                // becomes an account field with a count of 3, and the KMUSERNAME line is removed.
                Assert.Contains("@PJL SET KMCOETYPE=0", job);
                Assert.Contains("@PJL SET JOBNAME= \"B7.raw\"", job);
                Assert.Contains("@PJL SET KMCERTFLEXSTING3=\"42\"", job);
                Assert.Contains("@PJL SET KMCERTFLEXCONTNUM=3", job);
                Assert.DoesNotContain("KMUSERNAME", job);
                Assert.EndsWith(") HP-PCL XL;2;0\r\nPAGEDATA", job);
            }
            finally
            {
                listener.Stop();
                File.Delete(file);
            }
        }
    }
}
