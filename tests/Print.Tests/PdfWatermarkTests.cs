/*
 * Checks that PdfWatermark.TextWatermark stamps a semi-transparent text mark into a PDF file in
 * place. Each test points the windir environment variable at a fresh temp folder that holds a font
 * under the name PdfWatermark loads. It then builds a small PDF with iTextSharp, runs the
 * watermark on it, and reopens the rewritten file with PdfReader to inspect the page content
 * streams and resources. One test uses a text page followed by a blank page, the other a single
 * page that only draws an image. The temp folder, and the PDF inside it, are removed afterwards.
 */
using System;
using System.IO;
using System.Text;
using GalbeNex.Business.DTO;
using GalbeNex.Print.Pdf;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Tests.Shared;
using Xunit;

namespace Print.Tests
{
    /// <summary>
    /// PdfWatermark measures the text with WinForms' TextRenderer, which on Mono needs an X display (tests/Shared/XDisplayFixture).
    /// </summary>
    public class PdfWatermarkTests : IClassFixture<XDisplayFixture>
    {
        /// <summary>
        /// PdfWatermark takes its font from %windir%\fonts\SIMFANG.TTF: point windir at a temp folder
        /// holding a TrueType font under that name.
        /// </summary>
        private static string PrepareFontFolder()
        {
            // A new folder on each call keeps the tests from sharing or overwriting each other's
            // font and PDF.
            string windir = Path.Combine(Path.GetTempPath(), "pw_" + Guid.NewGuid().ToString("n"));
            Directory.CreateDirectory(Path.Combine(windir, "fonts"));
            // The source font is read from a fixed Linux path, so that font file has to be
            // installed where the tests run.
            File.Copy("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", Path.Combine(windir, "fonts", "SIMFANG.TTF"));
            // This changes the environment of the whole process, which stays pointed at the most
            // recent folder until the next call.
            Environment.SetEnvironmentVariable("windir", windir);
            return windir;
        }

        private static void WritePdf(string path, bool secondPageBlank)
        {
            using (var fs = new FileStream(path, FileMode.Create))
            {
                var document = new Document(PageSize.A4);
                var writer = PdfWriter.GetInstance(document, fs);
                document.Open();
                // More than 100 bytes of content: PdfWatermark treats smaller pages as blank.
                for (int i = 1; i <= 5; i++)
                {
                    document.Add(new Paragraph("Quarterly report, section " + i));
                }
                if (secondPageBlank)
                {
                    document.NewPage();
                    // Marking the new page as not empty makes iTextSharp write it even though
                    // nothing is added to it, which gives a second, blank page.
                    writer.PageEmpty = false;
                }
                document.Close();
            }
        }

        [Fact]
        public void TextWatermarkIsStampedOnPagesWithContent()
        {
            string windir = PrepareFontFolder();
            string pdf = Path.Combine(windir, "doc.pdf");
            WritePdf(pdf, true);
            // Transparent = 30 is expected below as a fill opacity of 0.3; Position and IsTop are
            // passed on but not checked.
            var mark = new TextWatermarkModel { Text = "CONFIDENTIAL", FontSize = 40, Transparent = 30, Position = 5, IsTop = true };

            // An empty DocumentModel is enough for this mark; the stamped result replaces the file
            // at pdf, which is then reopened.
            bool ok = new PdfWatermark().TextWatermark(new DocumentModel(), mark, pdf);

            Assert.True(ok);
            var reader = new PdfReader(pdf);
            try
            {
                Assert.Equal(2, reader.NumberOfPages);
                // ISO-8859-1 maps each byte to one char, so operators such as Tj can be searched
                // as text whatever bytes the stream holds.
                string page1 = Encoding.GetEncoding("ISO-8859-1").GetString(reader.GetPageContent(1));
                string page2 = Encoding.GetEncoding("ISO-8859-1").GetString(reader.GetPageContent(2));
                // The mark is shown as text with its own graphics state (30 % opacity) ...
                Assert.Contains("Tj", page1);
                // The page's ExtGState entries are graphics states; one of them must carry a fill
                // alpha (ca) of 0.3, that is Transparent 30 divided by 100.
                PdfDictionary gstates = reader.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Extgstate);
                Assert.NotNull(gstates);
                bool hasOpacity = false;
                foreach (PdfName key in gstates.Keys)
                {
                    PdfNumber ca = gstates.GetAsDict(key).GetAsNumber(new PdfName("ca"));
                    hasOpacity |= ca != null && Math.Abs(ca.FloatValue - 0.3f) < 0.001f;
                }
                Assert.True(hasOpacity);
                // ... in the embedded font, whose ToUnicode map carries the mark's letters.
                PdfDictionary fonts = reader.GetPageN(1).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Font);
                string toUnicode = "";
                foreach (PdfName key in fonts.Keys)
                {
                    PdfDictionary font = fonts.GetAsDict(key);
                    // The font entry holds an indirect reference that GetPdfObject resolves; a
                    // font without a ToUnicode stream gives no PrStream and is skipped.
                    PdfObject stream = PdfReader.GetPdfObject(font.Get(PdfName.Tounicode));
                    if (stream is PrStream prs)
                    {
                        toUnicode += Encoding.ASCII.GetString(PdfReader.GetStreamBytes(prs));
                    }
                }
                foreach (char c in "CONFIDENTIAL")
                {
                    // Each letter must appear as its code point in four hex digits: for example
                    // 'C' is 0x43, giving "0043". Lowercasing lets maps written in either case
                    // match.
                    Assert.Contains(((int)c).ToString("x4"), toUnicode.ToLowerInvariant());
                }
                // The blank page gets no mark.
                Assert.DoesNotContain("Tj", page2);
            }
            finally
            {
                // The reader is closed first so that the file is released before the folder
                // holding it is deleted.
                reader.Close();
                Directory.Delete(windir, true);
            }
        }

        [Fact]
        public void TextWatermarkIsStampedOnAScannedPage()
        {
            string windir = PrepareFontFolder();
            string pdf = Path.Combine(windir, "scan.pdf");
            using (var fs = new FileStream(pdf, FileMode.Create))
            {
                // One page that only draws one image, as a scanner writes it.
                var document = new Document(PageSize.A4);
                PdfWriter.GetInstance(document, fs);
                document.Open();
                // A 2x2 grayscale image with one component and 8 bits, built from four raw bytes,
                // so the page's content is a single image draw and no text.
                document.Add(Image.GetInstance(2, 2, 1, 8, new byte[] { 0, 255, 255, 0 }));
                document.Close();
            }
            var mark = new TextWatermarkModel { Text = "CONFIDENTIAL", FontSize = 40, Transparent = 30, Position = 5, IsTop = true };

            Assert.True(new PdfWatermark().TextWatermark(new DocumentModel(), mark, pdf));
            var reader = new PdfReader(pdf);
            try
            {
                // Even a page that only draws an image must receive the mark's Tj.
                Assert.Contains("Tj", Encoding.GetEncoding("ISO-8859-1").GetString(reader.GetPageContent(1)));
            }
            finally
            {
                reader.Close();
                Directory.Delete(windir, true);
            }
        }
    }
}
