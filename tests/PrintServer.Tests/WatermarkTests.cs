/*
 * Checks that processing a PDF with watermarking on stamps the hub's text watermark into the
 * stored file. The test builds a five-paragraph A4 PDF with iTextSharp and sets the Hub's
 * TextWatermark and a PDF document with IsWatermark. It uploads and processes the document through
 * the shared Service, then extracts the stored PDF's text with pdftotext. The X display fixture
 * and the windir variable pointing at the repository's fonts folder are in place before the
 * service measures and draws the text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;
using GalbeNex.Print.DTO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Tests.Shared;
using Xunit;

namespace PrintServer.Tests
{
    /// <summary>PdfWatermark measures the text with WinForms' TextRenderer, which on Mono needs an X display.</summary>
    public class WatermarkTests : IClassFixture<XDisplayFixture>
    {
        [Fact]
        public void ProcessedPdfCarriesTheTextWatermarkInTheShippedFont()
        {
            // windir as the README's start of the print server sets it: hosts/windir/fonts/SIMFANG.TTF.
            string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            Environment.SetEnvironmentVariable("windir", Path.Combine(repo, "hosts", "windir"));
            var pdf = new MemoryStream();
            var document = new Document(PageSize.A4);
            PdfWriter.GetInstance(document, pdf);
            document.Open();
            // More than 100 bytes of content: PdfWatermark leaves smaller pages unmarked.
            for (int i = 1; i <= 5; i++) document.Add(new Paragraph("Quarterly report, section " + i));
            document.Close();
            lock (Service.Hub.Documents)
            {
                // Set under the Documents lock, like all other Hub state the service reads.
                Service.Hub.TextWatermark = new TextWatermarkModel { IsOpen = true, Text = "机密 alice", FontSize = 30, Transparent = 50 };
                Service.Hub.Documents[201] = new DocumentModel
                {
                    Id = 201, DocNo = "20240502W1", Name = "report.pdf", UserId = 42, UserAccount = "alice", DocumentType = (int)DocumentType.Pdf,
                    PrintFilePath = "20240502W1.pdf", DocumentStatus = 1, Copies = 1, IsWatermark = 1, PageSize = "A4"
                };
            }
            try
            {
                Service.Upload("20240502W1.pdf", pdf.ToArray());
                using (var socket = Service.Connect())
                {
                    Assert.Equal(MsgStatus.OK, Service.Send(socket, MsgCmd.ProcessDoc, 201).Status);
                }
                // Waits up to 30 s instead of the default 15 s for status 7.
                Assert.True(Service.WaitFor(() => { lock (Service.Hub.Documents) return Service.Hub.Documents[201].DocumentStatus == 7; }, 30000));
            }
            finally
            {
                // Switched off in finally so later PDF processing sees no watermark, whether or
                // not this test passed.
                Service.Hub.TextWatermark = new TextWatermarkModel { IsOpen = false };
            }
            // The stored PDF shows the mark as text (poppler-utils' pdftotext), the Chinese too.
            string stored = ConfigUtils.GetPath(Path.Combine("2024", "05", "02", "20240502W1.pdf"));
            // With "-" as output, pdftotext writes the text to standard output, read as UTF-8 so
            // the Chinese characters compare equal.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + stored + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Contains("机密 alice", text);
        }
    }
}
