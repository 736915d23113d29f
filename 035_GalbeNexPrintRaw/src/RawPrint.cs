/*
 * Sends a raw print file to a printer after writing job information into a private copy of that
 * file. Print copies the file into a temp folder, then has the brand-specific helper rewrite the
 * copy's PJL header: through SetCode in SDK mode, or otherwise through SetJobName. It then sends
 * the copy through the driver spooler, TCP port 9100 or TCP port 515, as configured, and deletes
 * it. The two private methods only pick the helper class that matches the printer's brand.
 */
using System;
using System.IO;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Interface;
using CSR.Common;
using CSR.Logs;
using GalbeNex.Print.Common;


namespace GalbeNex.Print.Raw
{
    [Obsolete]
    public class RawPrint : IPrint
    {
        public bool Print(DocumentModel doc, PrinterInfoModel printer, bool isSdk, string filePath, TextWatermarkModel watermarkModel)
        {
            bool rs = false;
            // The temp folder sits at the root of the drive that holds the application, e.g. an
            // application in D:\App\ uses D:\temp.
            var tempPath = Path.Combine(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory), "temp");
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }
            var tempfile = Path.Combine(tempPath, Path.GetFileName(filePath));
            if (doc.PrinterBrand == 6)
            {
                // When the document's own brand value is 6, the extension is replaced by at most
                // 20 characters of doc.Name: abc.prn with doc.Name report.pdf gives
                // abc.report.pdf. This check reads doc.PrinterBrand, while the rest of the method
                // uses printer.PrinterBrand.
                tempfile = Path.Combine(tempPath, Path.GetFileNameWithoutExtension(filePath) + "." + (doc.Name.Length < 20 ? doc.Name : doc.Name.Substring(0, 20)));
            }
            // The copy overwrites any file of that name, and the header helpers change only the
            // copy, so the source file stays as it was.
            File.Copy(filePath, tempfile, true);
            if (isSdk)
            {
                SetCode(doc, tempfile, printer);
            }
            else
            {
                SetJobName(doc, tempfile, printer);
            }
            // HP printers always go over TCP 9100, whatever RawSendPrinterType is configured.
            if (printer.PrinterBrand == (int)PrinterBrand.HP)
            {
                LogUtils.Debug("HP is Special,Use tcp send", true);
                new RawPrint9100().SendFile(printer, tempfile);
            }
            else
            {
                // Only the two spooler branches assign rs; after either TCP branch the method
                // returns false.
                switch (ConfigUtils.RawSendPrinterType)
                {
                    case RawSendPrinterType.Dirve:
                        LogUtils.Debug(" RawSendPrinterType.Dirve", true);
                        rs = SendRawPrinter.SendFile(printer.Name, tempfile, Path.GetFileName(tempfile));
                        break;
                    case RawSendPrinterType.TCP_9100:
                        LogUtils.Debug(" RawSendPrinterType.TCP_9100", true);
                        new RawPrint9100().SendFile(printer, tempfile);
                        break;
                    case RawSendPrinterType.TCP_515:
                        LogUtils.Debug(" RawSendPrinterType.TCP_515", true);
                        new RawPrint515().SendFile(printer, tempfile, doc);
                        break;
                    default:
                        LogUtils.Debug(" RawSendPrinterType.default", true);
                        rs = SendRawPrinter.SendFile(printer.Name, tempfile, Path.GetFileName(tempfile));
                        break;
                }
            }
            // A failed delete is ignored, so the copy may be left in the temp folder.
            try
            {
                File.Delete(tempfile);
            }
            catch { }
            return rs;
        }

        /// <summary>
        /// Plain-mode dispatch on printer.PrinterBrand; a brand without a case, Sindoh included, is
        /// only logged, and the copy is sent without changes.
        /// </summary>
        void SetJobName(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            switch ((PrinterBrand)printer.PrinterBrand)
            {
                case PrinterBrand.DradeVio:
                    DradeVioSdkCode.SetJobName(doc, filepath, printer);
                    break;
                case PrinterBrand.HP:
                    HPSdkCode.SetJobName(doc, filepath, printer);
                    break;
                case PrinterBrand.Sharp:
                    SharpSdkCode.SetJobName(doc, filepath, printer);
                    break;
                case PrinterBrand.Ralvirix:
                    RalvirixSdkCode.SetJobName(doc, filepath, printer);
                    break;
                case PrinterBrand.Samsung:
                    SamsungSdkCode.SetJobName(doc, filepath, printer);
                    break;
                case PrinterBrand.FujiXerox:
                    FujiXeroxSdkCode.SetJobName(doc, filepath, printer);
                    break;
                case PrinterBrand.Galrevio:
                    GalrevioSdkCode.SetJobName(doc, filepath, printer);
                    break;
                default:
                    LogUtils.Error("【SetJobName】原厂驱动不支持：" + ((PrinterBrand)printer.PrinterBrand).GetText("zh"), true);
                    break;
            }
        }

        /// <summary>
        /// SDK-mode dispatch; it covers the same brands as SetJobName plus Sindoh, and an unknown
        /// brand is logged and the copy is sent without changes.
        /// </summary>
        void SetCode(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            switch ((PrinterBrand)printer.PrinterBrand)
            {
                case PrinterBrand.DradeVio:
                    DradeVioSdkCode.SetCode(doc, filepath, printer);
                    break;
                case PrinterBrand.HP:
                    HPSdkCode.SetCode(doc, filepath, printer);
                    break;
                case PrinterBrand.Ralvirix:
                    RalvirixSdkCode.SetCode(doc, filepath, printer);
                    break;
                case PrinterBrand.Samsung:
                    SamsungSdkCode.SetCode(doc, filepath, printer);
                    break;
                case PrinterBrand.Sharp:
                    SharpSdkCode.SetCode(doc, filepath, printer);
                    break;
                case PrinterBrand.FujiXerox:
                    FujiXeroxSdkCode.SetCode(doc, filepath, printer);
                    break;
                case PrinterBrand.Galrevio:
                    GalrevioSdkCode.SetCode(doc, filepath, printer);
                    break;
                case PrinterBrand.Sindoh:
                    sindoSdkCode.SetCode(doc, filepath, printer);
                    break;
                default:
                    LogUtils.Error("【SetRawCode】原厂驱动不支持：" + ((PrinterBrand)printer.PrinterBrand).GetText("zh"), true);
                    break;
            }
        }
    }
}
