/*
 * Sends a file to a printer as raw data. It copies the file into a temp folder on the
 * application's drive root and lets a brand-specific helper write a job name or code into the
 * copy. It then transmits the copy through the spooler driver, TCP 9100 or TCP 515. HP and Fuji
 * Xerox native-driver brands always go over 9100, whatever send type is configured. The copy is
 * deleted afterwards, and delete failures are ignored.
 */
using GARVAREN.Print.Interface;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;
using GalbeNex.Print.Raw;
using System;
using System.IO;

namespace GARVAREN.Print.Print
{
    public class RawPrint : IPrint
    {
        public bool Print(string filePath, PrintParaDto dto, string locaPrinterName, PrinterBrand brand)
        {
            // Only the spooler-driver sends assign this, so the 9100 and 515 paths return false.
            bool flag = false;
            // E.g. a base directory of D:\App\bin gives D:\temp.
            string str = Path.Combine(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory), "temp");
            //  创建文件夹
            if (!Directory.Exists(str))
            {
                Directory.CreateDirectory(str);
            }
            // The copy keeps the source file name, and the overwrite flag on File.Copy below
            // replaces any earlier copy with the same name.
            string path = Path.Combine(str, Path.GetFileName(filePath));
            DocumentModel doc = new DocumentModel
            {
                DocNo = dto.DocNo,
                Name = dto.DocName,
                UserAccount = dto.UserAccount,
            };
            PrinterInfoModel printer = new PrinterInfoModel()
            {
                Address = dto.PrinterIp,
                PrinterBrand = (int)brand,
                Name = dto.PrinterName
            };
            if (doc.PrinterBrand == (int)PrinterBrand.富士施乐原厂驱动)
            {
                // For this brand the extension is replaced by the document name, cut to its first
                // 20 characters; e.g. a name of "ABCDEFGHIJKLMNOPQRSTUVWXYZ" makes report.pdf
                // become report.ABCDEFGHIJKLMNOPQRST.
                path = Path.Combine(str, Path.GetFileNameWithoutExtension(filePath) + "." + ((doc.Name.Length < 20) ? doc.Name : doc.Name.Substring(0, 20)));
            }
            File.Copy(filePath, path, true);
            // IsSDK decides which per-brand helper prepares the copy: SetCode when true, otherwise
            // SetJobName.
            if (dto.IsSDK)
            {
                SetCode(doc, path, printer);
            }
            else
            {
                SetJobName(doc, path, printer);
            }
            // This is checked before RawSendPrinterType, so these two brands ignore the configured
            // send type.
            if (printer.PrinterBrand == (int)PrinterBrand.惠普原厂驱动 || printer.PrinterBrand == (int)PrinterBrand.富士施乐原厂驱动)
            {
                AppLog.Debug("HP fx is Special,Use tcp9100 send");
                new RawPrint9100().SendFile(printer, path);
            }
            else
            {
                // Value 1 and any unknown value both send through the spooler by printer name; 2
                // and 3 pass the printer model to the TCP senders.
                switch (dto.RawSendPrinterType)
                {
                    case 1:
                        AppLog.Debug(" RawSendPrinterType.Dirve");
                        flag = SendRawPrinter.SendFile(printer.Name, path, Path.GetFileName(path));
                        break;

                    case 2:
                        AppLog.Debug(" RawSendPrinterType.TCP_9100");
                        new RawPrint9100().SendFile(printer, path);
                        break;

                    case 3:
                        AppLog.Debug(" RawSendPrinterType.TCP_515");
                        new RawPrint515().SendFile(printer, path, doc);
                        break;

                    default:
                        AppLog.Debug(" RawSendPrinterType.default");
                        flag = SendRawPrinter.SendFile(printer.Name, path, Path.GetFileName(path));
                        break;
                }
            }
            // Cleanup failures are swallowed so a locked or missing temp copy does not change the
            // returned result.
            try
            {
                File.Delete(path);
            }
            catch
            {
            }
            return flag;
        }

        /// <summary>
        /// Dispatches to the brand's helper. Brands without a case, including 信锐原厂驱动 which SetCode
        /// does handle, only log an error and the copy is sent unchanged.
        /// </summary>
        private void SetJobName(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            switch ((PrinterBrand)printer.PrinterBrand)
            {
                case PrinterBrand.柯尼卡美能达原厂驱动:
                    DradeVioSdkCode.SetJobName(doc, filepath, printer);
                    return;

                case PrinterBrand.惠普原厂驱动:
                    HPSdkCode.SetJobName(doc, filepath, printer);
                    return;

                case PrinterBrand.理光原厂驱动:
                    RalvirixSdkCode.SetJobName(doc, filepath, printer);
                    return;

                case PrinterBrand.三星原厂驱动:
                    SamsungSdkCode.SetJobName(doc, filepath, printer);
                    return;

                case PrinterBrand.夏普原厂驱动:
                    SharpSdkCode.SetJobName(doc, filepath, printer);
                    return;

                case PrinterBrand.富士施乐原厂驱动:
                    FujiXeroxSdkCode.SetJobName(doc, filepath, printer);
                    return;

                case PrinterBrand.奔图原厂驱动:
                    GalrevioSdkCode.SetJobName(doc, filepath, printer);
                    return;
            }
            AppLog.Error("【SetJobName】原厂驱动不支持：" + ((PrinterBrand)printer.PrinterBrand).GetText("zh"));
        }

        /// <summary>
        /// Same dispatch as SetJobName with one extra brand case; unsupported brands are logged
        /// rather than thrown.
        /// </summary>
        private void SetCode(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            switch ((PrinterBrand)printer.PrinterBrand)
            {
                case PrinterBrand.柯尼卡美能达原厂驱动:
                    DradeVioSdkCode.SetCode(doc, filepath, printer);
                    return;

                case PrinterBrand.惠普原厂驱动:
                    HPSdkCode.SetCode(doc, filepath, printer);
                    return;

                case PrinterBrand.理光原厂驱动:
                    RalvirixSdkCode.SetCode(doc, filepath, printer);
                    return;

                case PrinterBrand.三星原厂驱动:
                    SamsungSdkCode.SetCode(doc, filepath, printer);
                    return;

                case PrinterBrand.夏普原厂驱动:
                    SharpSdkCode.SetCode(doc, filepath, printer);
                    return;

                case PrinterBrand.信锐原厂驱动:
                    sindoSdkCode.SetCode(doc, filepath, printer);
                    return;

                case PrinterBrand.富士施乐原厂驱动:
                    FujiXeroxSdkCode.SetCode(doc, filepath, printer);
                    return;

                case PrinterBrand.奔图原厂驱动:
                    GalrevioSdkCode.SetCode(doc, filepath, printer);
                    return;
            }
            AppLog.Error("【SetRawCode】原厂驱动不支持：" + ((PrinterBrand)printer.PrinterBrand).GetText("zh"));
        }
    }
}
