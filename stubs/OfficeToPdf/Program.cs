// Stand-in for OfficeToPdf.exe (Office's Word to PDF conversion, a host that can't be had here): LibreOffice headless converts, Docnet.Core reads the text.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Docnet.Core;
using Docnet.Core.Models;

namespace OfficeToPdf
{
    /// <summary>
    /// OfficeToPdf.exe WORD "&lt;source&gt;" "&lt;pdf&gt;" PDF "&lt;txt&gt;", as 026 DocmentBll.WordToPdf starts it:
    /// converts the source with soffice (Debian's libreoffice-writer-nogui), writes the PDF's text to txt and
    /// prints "ok" on the first line; on failure the first line is the error.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            try
            {
                if (args.Length < 5 || !args[0].Equals("WORD", StringComparison.OrdinalIgnoreCase) || !args[3].Equals("PDF", StringComparison.OrdinalIgnoreCase))
                {
                    throw new ArgumentException("usage: OfficeToPdf.exe WORD <source> <pdf> PDF <txt>");
                }
                string source = args[1], pdf = args[2], txt = args[4];
                // A profile of its own per run: soffice refuses to start while another one holds a profile.
                string work = Path.Combine(Path.GetTempPath(), "OfficeToPdf-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(work);
                try
                {
                    var start = new ProcessStartInfo("soffice", string.Format("\"-env:UserInstallation=file://{0}/profile\" --headless --convert-to pdf --outdir \"{0}\" \"{1}\"", work, source))
                    {
                        UseShellExecute = false,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true
                    };
                    string error;
                    using (Process soffice = Process.Start(start))
                    {
                        soffice.StandardOutput.ReadToEndAsync();
                        error = soffice.StandardError.ReadToEnd();
                        soffice.WaitForExit();
                    }
                    string converted = Path.Combine(work, Path.GetFileNameWithoutExtension(source) + ".pdf");
                    if (!File.Exists(converted))
                    {
                        throw new InvalidOperationException("soffice made no PDF: " + error.Replace('\n', ' '));
                    }
                    File.Copy(converted, pdf, true);
                }
                finally
                {
                    Directory.Delete(work, true);
                }
                File.WriteAllText(txt, ReadText(pdf), Encoding.UTF8);
                Console.WriteLine("ok");
                return 0;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
        }

        /// <summary>The text of every page, one page after another.</summary>
        private static string ReadText(string pdf)
        {
            var text = new StringBuilder();
            using (var reader = DocLib.Instance.GetDocReader(File.ReadAllBytes(pdf), new PageDimensions(1d)))
            {
                for (int i = 0; i < reader.GetPageCount(); i++)
                {
                    using (var page = reader.GetPageReader(i))
                    {
                        text.AppendLine(page.GetText());
                    }
                }
            }
            return text.ToString();
        }
    }
}
