/*
 * Prints an XPS job by copying the file into a temp folder and starting a separate helper process.
 * The helper takes the printer, its own base folder and an encrypted bundle of job settings.
 * WatermarkText fills placeholders in the watermark text from the document and the current clock
 * before the text goes into that bundle. Print marks the document OutputComplete once the helper
 * has been started, and PrintError on any exception.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;
using GalbeNex.Print.Interface;
using System;
using System.IO;
using CSR.Logs;
using System.Diagnostics;

namespace GalbeNex.Print.Xps
{
    public class XpsPrint : IPrint
    {
        public string WatermarkText(string text, DocumentModel doc)
        {
            // Each placeholder reads DateTime.Now again, so values taken across a second boundary
            // can disagree. <DocNo> is a 14-digit timestamp, not a document number.
            text = text.Replace("<Date>", DateTime.Now.ToString("yy-MM-dd"));
            text = text.Replace("<Time>", DateTime.Now.ToString("HH:mm:ss"));
            text = text.Replace("<UserAccount>", doc.UserAccount ?? "");
            text = text.Replace("<UserName>", doc.UserName ?? "");
            text = text.Replace("<DeptName>", doc.DepartmentName ?? "");
            text = text.Replace("<DocNo>", DateTime.Now.ToString("yyyyMMddHHmmss"));
            text = text.Replace("<DocName>", doc.Name);

            // Entities are decoded only after the placeholders are filled, so an input holding
            // &lt;Date&gt; comes out as the literal text <Date> and is not replaced.
            text = text.Replace("&lt;", "<");
            text = text.Replace("&gt;", ">");
            return text;
        }
        public bool Print(DocumentModel doc, PrinterInfoModel printer, bool isSdk, string filePath, TextWatermarkModel watermarkModel)
        {
            bool result = false;

            try
            {
                LogUtils.Debug("GalbeNex.Print.Pdf.Print() begin",true);

                // The temp folder sits at the root of the drive that holds the application: a base
                // folder of D:\App\ gives D:\temp.
                var tempPath = Path.Combine(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory), "temp");

                if (!Directory.Exists(tempPath)) { Directory.CreateDirectory(tempPath); }

                // The copy is named after doc.PrintFilePath but its content comes from filePath,
                // and it overwrites any existing file of that name.
                var newFilePath = Path.Combine(tempPath, Path.GetFileName(doc.PrintFilePath));
                File.Copy(filePath, newFilePath, true);

                PrintParaDto paraModel = new PrintParaDto();
                paraModel.FilePath = newFilePath;
                paraModel.PrinterName = doc.PrinterName;
                paraModel.PageSize = doc.PageSize;
                paraModel.PageCount = doc.PageCount;
                paraModel.ColorType = doc.ColorType;
                paraModel.PrintDirection = doc.PrintDirection;
                paraModel.SimpleDuplexType = doc.SimpleDuplexType;
                paraModel.Copies = doc.Copies;
                paraModel.PaperSource = doc.PaperSource;
                paraModel.PrinterIp = printer.Address;
                paraModel.DocumentType = DocumentType.Xps;
                
                // Watermark settings reach the helper only when IsWatermark is 2; any other value
                // prints without one.
                if (doc.IsWatermark == 2)
                {
                    string _text = this.WatermarkText(watermarkModel.Text, doc);
                    paraModel.WatermarkContent = _text;
                    paraModel.WatermarkFontSize = watermarkModel.FontSize;
                    paraModel.WatermarkAlpha = watermarkModel.Transparent;
                }
                // All job settings reach the helper as one encrypted command-line argument, the third
                // (028 Program.Main reads args[2]), after the printer and this folder as 053 passes them.
                string strPara = PrintParaDtoUtils.EncryptPrintPara(paraModel);

                Process p = new Process();
                p.StartInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Print\GARVAREN.Print.exe");
                // The trailing backslash is trimmed because a backslash before a closing quote
                // would escape it under Windows argument parsing. The encrypted settings are
                // passed unquoted.
                p.StartInfo.Arguments = "\"" + doc.PrinterName + "\" \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\') + "\" " + strPara;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                p.Start();
                // Waits at most five seconds and ignores the exit code, so the status below is set
                // even if the helper is still running or has failed.
                p.WaitForExit(5000);

                doc.DocumentStatus = DocumentStatus.OutputComplete.GetValue();
                result = true;

                LogUtils.Debug("GalbeNex.Print.Pdf.Print() end",true);
            }
            catch (Exception ef)
            {
                CSR.Logs.LogUtils.Error("GalbeNex.Print.Pdf begin.print error",ef,true);
                doc.DocumentStatus = DocumentStatus.PrintError.GetValue();
            }

            return result;
        }
    }
}
