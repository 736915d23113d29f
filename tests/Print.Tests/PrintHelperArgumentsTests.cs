/*
 * Each test builds the same DocumentModel and runs a Print call with a temp source file and a
 * printer at 127.0.0.1. It waits for the helper script to record its arguments, then checks that
 * the decrypted settings match the document, including the temp path of the job file. The XPS test
 * also checks that the text watermark arrives with its user-name placeholder filled in and with
 * its size and alpha.
 */
using System;
using System.Diagnostics;
using System.IO;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;
using GalbeNex.Print.Pdf;
using GalbeNex.Print.Xps;
using Xunit;

namespace Print.Tests
{
    /// <summary>
    /// 053 PdfPrint and 073 XpsPrint start Print\GARVAREN.Print.exe beside the print service; 028's Main
    /// reads the job's settings with PrintParaDtoUtils.DecryptPrintPara(args[2]). 028 is WPF and does not
    /// run on Mono: a script in its place records the arguments each caller starts it with, and they are
    /// read as Main reads them.
    /// </summary>
    public class PrintHelperArgumentsTests
    {
        /// <summary>
        /// Rewrites the helper script on every call and deletes any earlier args.txt, so a
        /// recording left by the previous test is never read.
        /// </summary>
        private static PrintParaDto ReadAsMainDoes(Func<bool> print)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Print");
            string helper = Path.Combine(folder, "GARVAREN.Print.exe");
            string recorded = Path.Combine(folder, "args.txt");
            Directory.CreateDirectory(folder);
            File.Delete(recorded);
            // The script writes to args.txt.tmp and then renames it, so args.txt only appears once
            // it is complete and the wait loop cannot read a half-written file.
            File.WriteAllText(helper, "#!/bin/sh\nprintf '%s\\n' \"$@\" > \"$(dirname \"$0\")/args.txt.tmp\" && mv \"$(dirname \"$0\")/args.txt.tmp\" \"$(dirname \"$0\")/args.txt\"\n");
            // chmod +x lets the script be started as an executable; the call waits for chmod to
            // finish before printing starts.
            using (Process chmod = Process.Start("chmod", "+x \"" + helper + "\"")) { chmod.WaitForExit(); }

            Assert.True(print());
            // Waits up to 100 times 100 ms, about 10 seconds, because the helper runs as its own
            // process and its file can appear after print() returns.
            for (int i = 0; i < 100 && !File.Exists(recorded); i++) { System.Threading.Thread.Sleep(100); }
            // printf writes one argument per line; trimming the final newline avoids an empty last
            // element, and args[2] is the third argument.
            string[] args = File.ReadAllText(recorded).TrimEnd('\n').Split('\n');
            PrintParaDto dto = PrintParaDtoUtils.DecryptPrintPara(args[2]);
            // The decrypted FilePath names the job file the print call produced; it is deleted so
            // the tests leave no file behind.
            File.Delete(dto.FilePath);
            return dto;
        }

        private static string Source()
        {
            string source = Path.GetTempFileName();
            File.WriteAllText(source, "job");
            return source;
        }

        private static DocumentModel Doc(string file)
        {
            return new DocumentModel
            {
                PrinterName = "copier 1", PrintFilePath = file, PageSize = "A4", PageCount = 3, ColorType = 2, PrintDirection = 1,
                SimpleDuplexType = 2, Copies = 4, PaperSource = 3, ClientPrinterDrive = "KM Universal", UserName = "Alice",
                WatermarkStatus = (int)WatermarkStatus.Training
            };
        }

        private static void AssertJobSettings(PrintParaDto dto, string file)
        {
            Assert.Equal("copier 1", dto.PrinterName);
            // The job file is expected in a temp folder at the root of the drive holding the test
            // binaries, under the document's file name, for example /temp/DOC1.pdf on Linux.
            Assert.Equal(Path.Combine(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory), "temp", file), dto.FilePath);
            Assert.Equal("A4", dto.PageSize);
            Assert.Equal(3, dto.PageCount);
            Assert.Equal(2, dto.ColorType);
            Assert.Equal(1, dto.PrintDirection);
            Assert.Equal(2, dto.SimpleDuplexType);
            Assert.Equal(4, dto.Copies);
            Assert.Equal(3, dto.PaperSource);
            // PrinterIp comes from the Address of the PrinterInfoModel passed to Print.
            Assert.Equal("127.0.0.1", dto.PrinterIp);
        }

        [Fact]
        public void PdfJobSettingsReachTheHelperAsMainReadsThem()
        {
            DocumentModel doc = Doc("DOC1.pdf");
            PrintParaDto dto = ReadAsMainDoes(() => new PdfPrint().Print(doc, new PrinterInfoModel { Address = "127.0.0.1" }, false, Source(), null));

            AssertJobSettings(dto, "DOC1.pdf");
            Assert.Equal(DocumentType.PDF, dto.DocumentType);
            Assert.Equal("KM Universal", dto.PrinterDriver);
        }

        [Fact]
        public void XpsJobSettingsAndWatermarkReachTheHelperAsMainReadsThem()
        {
            DocumentModel doc = Doc("DOC2.xps");
            doc.IsWatermark = 2;
            // "<UserName>" in the mark text is replaced with the document's UserName, so
            // WatermarkContent is expected to equal that name.
            var mark = new TextWatermarkModel { Text = "<UserName>", FontSize = 30, Transparent = 40 };
            PrintParaDto dto = ReadAsMainDoes(() => new XpsPrint().Print(doc, new PrinterInfoModel { Address = "127.0.0.1" }, false, Source(), mark));

            AssertJobSettings(dto, "DOC2.xps");
            Assert.Equal(DocumentType.XPS, dto.DocumentType);
            Assert.Equal("Alice", dto.WatermarkContent);
            Assert.Equal(30, dto.WatermarkFontSize);
            Assert.Equal(40, dto.WatermarkAlpha);
        }
    }
}
