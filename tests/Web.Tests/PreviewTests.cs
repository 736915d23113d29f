using System.IO;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Web.Tests
{
    /// <summary>
    /// The portal's preview of a stored document (077 PrintDoc/DocView, then InitViewPdfPage through 031
    /// DocHelper), whose page images and keyword highlight come from tool/GARVAREN.PDF.exe as 072 ships it.
    /// </summary>
    public class PreviewTests
    {
        /// <summary>
        /// Writes a two-page A4 PDF whose keyword "invoice" sits on page 1 only, which the
        /// highlight assertions rely on; with fullCompression the writer stores its non-stream
        /// objects, page dictionaries included, in compressed object streams.
        /// </summary>
        private static void WritePdf(string path, bool fullCompression = false)
        {
            using (var stream = new FileStream(path, FileMode.Create))
            {
                var document = new Document(PageSize.A4);
                var writer = PdfWriter.GetInstance(document, stream);
                if (fullCompression) writer.SetFullCompression();
                document.Open();
                document.Add(new Paragraph("Quarterly invoice summary"));
                document.NewPage();
                document.Add(new Paragraph("Second page remarks"));
                document.Close();
            }
        }

        [Fact]
        public void StoredPdfIsShownAsPageImagesAndItsKeywordHighlighted()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                hub.Methods.AddRange(new[] { "PrintDoc/DocView", "PrintDoc/InitViewPdfPage" });
                site.Post("User/Login", site.LoginForm("admin", "123456"));
                // The stored file as DocHelper.GetFile leaves it in Preview/ (under the preview guid when there is one).
                string preview = Path.Combine(site.Folder, "site", "Preview");
                Directory.CreateDirectory(preview);
                WritePdf(Path.Combine(preview, "D1.pdf"));
                // A second copy under the guid name, which the GUID=g1 call below previews and
                // highlights.
                File.Copy(Path.Combine(preview, "D1.pdf"), Path.Combine(preview, "g1.pdf"));

                Assert.Equal("true", site.Post("PrintDoc/DocView", "DocNo=D1&DocFilePath=D1.pdf&FileBackupServiceId=1"));
                var shown = JObject.Parse(site.Post("PrintDoc/InitViewPdfPage", ""));
                Assert.Equal(2, (int)shown["total"]);
                Assert.Contains("D1_2.jpg", (string)shown["pdfs"]);
                Assert.True(File.Exists(Path.Combine(preview, "D1", "D1_1.jpg")));
                Assert.True(File.Exists(Path.Combine(preview, "D1", "D1_2.jpg")));

                // With a GUID the image folder and file names switch from the document number to
                // the guid, and KeyWord asks for the highlight.
                Assert.Equal("true", site.Post("PrintDoc/DocView", "DocNo=D1&DocFilePath=D1.pdf&FileBackupServiceId=1&GUID=g1&KeyWord=invoice"));
                shown = JObject.Parse(site.Post("PrintDoc/InitViewPdfPage", ""));
                Assert.Contains("Preview/g1/g1_1.jpg", (string)shown["pdfs"]);
                Assert.True(File.Exists(Path.Combine(preview, "g1", "g1_1.jpg")));
                // The previewed copy is the highlighted one: a yellow mark on the keyword's page only.
                var reader = new PdfReader(Path.Combine(preview, "g1.pdf"));
                // In a PDF content stream rg sets the fill colour from red, green and blue
                // components in the range 0 to 1, so 1 1 0 is full red and green with no blue;
                // page 2 holds no "invoice" and must not carry it.
                Assert.Contains("1 1 0 rg", Encoding.ASCII.GetString(reader.GetPageContent(1)));
                Assert.DoesNotContain("1 1 0 rg", Encoding.ASCII.GetString(reader.GetPageContent(2)));
                reader.Close();
            }
        }

        [Fact]
        public void PdfWhosePagesSitInObjectStreamsCountsItsPages()
        {
            using (var hub = new HubStandIn())
            using (var site = new WebSite(hub.Port))
            {
                hub.Methods.AddRange(new[] { "PrintDoc/DocView", "PrintDoc/InitViewPdfPage" });
                site.Post("User/Login", site.LoginForm("admin", "123456"));
                string preview = Path.Combine(site.Folder, "site", "Preview");
                Directory.CreateDirectory(preview);
                WritePdf(Path.Combine(preview, "D2.pdf"), true);

                Assert.Equal("true", site.Post("PrintDoc/DocView", "DocNo=D2&DocFilePath=D2.pdf&FileBackupServiceId=1"));
                Assert.Equal(2, (int)JObject.Parse(site.Post("PrintDoc/InitViewPdfPage", ""))["total"]);
            }
        }
    }
}
