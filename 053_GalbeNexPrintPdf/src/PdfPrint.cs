/*
 * Sends a PDF to a printer by handing it to an external helper program. Print copies the supplied
 * file into a temp folder at the root of the application's drive, may stamp a watermark on that
 * copy, then builds a command line from the document and printer settings and starts the helper
 * with it. QuoteArgument wraps the string arguments so that standard Windows argument parsing
 * reads each one back as a single value. The outcome is both returned and written to
 * doc.DocumentStatus.
 */
namespace GalbeNex.Print.Pdf
{
    using CSR.Logs;
    using GalbeNex.Business.DTO;
    using GalbeNex.Business.Enums;
    using GalbeNex.Print.Common;
    using GalbeNex.Print.Interface;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Text;

    public class PdfPrint : IPrint
    {
        public bool Print(DocumentModel doc, PrinterInfoModel printer, bool isSdk, string filePath, TextWatermarkModel watermarkModel)
        {
            bool result = false;
            Process process = null;
            try
            {
                LogUtils.Debug("gs print...", true);
                // For a base directory such as C:\App\ this yields C:\, so the copy goes to
                // C:\temp.
                string extra_path = Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory);

                #region 初始化参数
                string filePathUpper = Path.Combine(extra_path, "temp");
                if (!Directory.Exists(filePathUpper))
                {
                    Directory.CreateDirectory(filePathUpper);
                }

                // The copy takes its name from doc.PrintFilePath but its bytes from filePath, and
                // overwrite is on, so a later job with the same file name replaces the earlier
                // copy.
                string printPath = Path.Combine(filePathUpper, Path.GetFileName(doc.PrintFilePath));
                File.Copy(filePath, printPath, true);
                /*PDF加水印*/
                if ((doc.WatermarkStatus != WatermarkStatusExtension.GetValue(WatermarkStatus.Training))
                    && !string.IsNullOrEmpty(doc.PageSize)
                    && doc.PageSize.ToLower() != "custom")
                {
                    // Only the temp copy is watermarked, never filePath, and only when the status
                    // is not Training and a named, non-custom page size is set.
                    PdfWatermark.VildPdf(printPath, doc.PrintDirection == PrintDirectionExtension.GetValue(PrintDirection.Landscape));
                }
                #endregion

                LogUtils.Debug("gs print...", true);
                // The helper reads its settings from the third argument (028 Program.Main: args[2],
                // the encrypted PrintParaDto); the positional values around it are kept as they were.
                // Booleans are written as True or False.
                StringBuilder command = new StringBuilder();
                command.Append(QuoteArgument(doc.PrinterName));
                command.Append(" ");
                // The trailing backslash is trimmed because C:\App\ followed by the closing quote
                // would read as an escaped quote and run into the next argument.
                command.Append("\"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\"");
                command.Append(" ");
                command.Append(PrintParaDtoUtils.EncryptPrintPara(new PrintParaDto
                {
                    FilePath = printPath, PrinterName = doc.PrinterName, PrinterDriver = doc.ClientPrinterDrive, PrinterIp = printer.Address,
                    DocumentType = DocumentType.PDF, PageSize = doc.PageSize, PageCount = doc.PageCount, ColorType = doc.ColorType,
                    PrintDirection = doc.PrintDirection, SimpleDuplexType = doc.SimpleDuplexType, Copies = doc.Copies, PaperSource = doc.PaperSource
                }));
                command.Append(" ");
                command.Append(QuoteArgument(printPath));
                command.Append(" ");
                command.Append(doc.PageSize);
                command.Append(" ");
                command.Append("0");
                command.Append(" ");
                command.Append("0");
                command.Append(" ");
                command.Append(doc.PageCount);
                command.Append(" ");

                command.Append(doc.ColorType == ColorTypeExtension.GetValue(ColorType.Color));
                command.Append(" ");
                command.Append((doc.PrintDirection == PrintDirectionExtension.GetValue(PrintDirection.Landscape)));

                command.Append(" ");
                command.Append(doc.SimpleDuplexType);
                command.Append(" ");

                command.Append(doc.Copies);
                command.Append(" ");
                // These are literal lowercase strings, unlike the True/False that appended
                // booleans produce.
                command.Append("false");
                command.Append(" ");
                command.Append("false");
                command.Append(" ");
                command.Append(doc.PaperSource);
                command.Append(" ");
                // The driver name is added only when present, so the helper sees one argument
                // fewer when it is null.
                if (doc.ClientPrinterDrive != null)
                {
                    command.Append(QuoteArgument(doc.ClientPrinterDrive));
                    command.Append(" ");
                }

                process = new Process();
                process.StartInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Print\\GARVAREN.Print.exe");
                LogUtils.Debug("调用打印参数：" + command, true);
                process.StartInfo.Arguments = command.ToString();
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                process.Start();
                LogUtils.Debug("called gsprint", true);

                // Waits at most five seconds and ignores whether the helper has exited, so the job
                // counts as output complete once the helper has started.
                process.WaitForExit(5000);

                doc.DocumentStatus = DocumentStatusExtension.GetValue(DocumentStatus.OutputComplete);
                result = true;
            }
            catch (Exception ex)
            {
                // A failure in copying, watermarking or starting the helper lands here, leaving
                // result false and the document marked as a print error.
                LogUtils.Error("print", ex, true);
                doc.DocumentStatus = DocumentStatusExtension.GetValue(DocumentStatus.PrintError);
            }

            return result;
        }

        /// <summary>
        /// Quotes one argument the way the Windows command-line parser undoes it: null gives "",
        /// C:\dir\ gives "C:\dir\\" and a"b gives "a\"b". Backslashes are counted rather than
        /// copied because their number depends on what follows them.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            StringBuilder quoted = new StringBuilder("\"");
            if (value != null)
            {
                int backslashes = 0;
                foreach (char ch in value)
                {
                    if (ch == '\\')
                    {
                        backslashes++;
                    }
                    else if (ch == '"')
                    {
                        // Backslashes before a quote are doubled and one more escapes the quote
                        // itself, so \" becomes \\\".
                        quoted.Append('\\', backslashes * 2 + 1);
                        quoted.Append('"');
                        backslashes = 0;
                    }
                    else
                    {
                        // Backslashes not followed by a quote are literal to the parser and pass
                        // through unchanged.
                        quoted.Append('\\', backslashes);
                        quoted.Append(ch);
                        backslashes = 0;
                    }
                }
                // Trailing backslashes sit right before the closing quote, so they are doubled to
                // keep that quote unescaped.
                quoted.Append('\\', backslashes * 2);
            }
            quoted.Append('"');
            return quoted.ToString();
        }
    }
}
