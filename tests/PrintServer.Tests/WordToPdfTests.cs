/*
 * Checks the WordToPdf command end to end. The test builds a minimal two-page .docx in memory and
 * copies the shipped Tools folder into the service's AppPath so the converter is found. It then
 * uploads the file to temp and asks for conversion. The reply must report two pages and name a PDF
 * and a text file in the temp folder, whose contents are then checked.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using GalbeNex.Print.Common;
using GalbeNex.Print.DTO;
using Xunit;

namespace PrintServer.Tests
{
    /// <summary>
    /// 026 DocmentBll.WordToPdf runs Tools/OfficeToPdf.exe beside the service: the tool as the print
    /// service's run folder ships it (LibreOffice headless, Debian's libreoffice-writer-nogui).
    /// </summary>
    public class WordToPdfTests
    {
        /// <summary>A two-page Word document: word/document.xml with a page break.</summary>
        private static byte[] Docx(string first, string second)
        {
            using (var stream = new MemoryStream())
            {
                // The archive is disposed before ToArray so its central directory is written to
                // the stream; reading the stream earlier would give an incomplete zip.
                using (var zip = new ZipArchive(stream, ZipArchiveMode.Create))
                {
                    // A .docx is a zip package; these three parts are the minimum given here:
                    // content types, the package relation to the main part, and the body.
                    Add(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/word/document.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
                    Add(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
                    // The page-type w:br before the second text puts it on page 2, which the
                    // PageCount assertion relies on.
                    Add(zip, "word/document.xml", "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p><w:r><w:t>" + first
                        + "</w:t></w:r></w:p><w:p><w:r><w:br w:type=\"page\"/><w:t>" + second + "</w:t></w:r></w:p></w:body></w:document>");
                }
                return stream.ToArray();
            }
        }

        private static void Add(ZipArchive zip, string name, string xml)
        {
            // UTF-8 without a byte-order mark. Disposing the writer closes the entry stream, and
            // that must happen before the next entry is created, since a create-mode archive
            // allows one open entry at a time.
            using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
            {
                writer.Write(xml);
            }
        }

        [Fact]
        public void WordDocumentComesBackAsPdfWithPageCountAndText()
        {
            // The service here runs from the test folder: give it the Tools/ its run folder ships.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            string shipped = Path.Combine(root, "hosts", "GalbeNex.Print.WinService", "bin", "Release", "Tools");
            // Overwrite is on, so rerunning against the same AppPath replaces earlier copies.
            Directory.CreateDirectory(Path.Combine(ConfigUtils.AppPath, "Tools"));
            foreach (string file in Directory.GetFiles(shipped))
            {
                File.Copy(file, Path.Combine(ConfigUtils.AppPath, "Tools", Path.GetFileName(file)), true);
            }
            Service.Upload("letter.docx", Docx("Quarterly invoice summary", "Second page remarks"));

            WordToPdfInfoModel info;
            using (var socket = Service.Connect())
            {
                // Conversion runs an external tool, so the receive wait is raised from Connect's
                // 20 s to 120 s.
                socket.ReceiveTimeout = 120000;
                var reply = Service.Send(socket, MsgCmd.WordToPdf, "letter.docx");
                Assert.Equal(MsgStatus.OK, reply.Status);
                info = reply.GetData<WordToPdfInfoModel>();
            }

            Assert.Equal(2, info.PageCount);
            // The PDF takes the Word file's base name with a .pdf extension.
            Assert.Equal("letter.pdf", info.PdfFileName);
            // Read as text only to check the PDF header.
            Assert.StartsWith("%PDF", File.ReadAllText(ConfigUtils.GetTempFilePath(info.PdfFileName)));
            string text = File.ReadAllText(ConfigUtils.GetTempFilePath(info.TxtFileName));
            Assert.Contains("Quarterly invoice summary", text);
            Assert.Contains("Second page remarks", text);
        }
    }
}
