/*
 * Runs one print job per process launch. Main decrypts the job parameters from the third
 * command-line argument, then routes the job by document type. PDF and XPS jobs may first install
 * a printer by IP address and then print to that IP as the queue name. PCL jobs go to RawPrint.
 * Any exception, including a missing argument, is caught and logged, so Main returns normally and
 * the process exits with code 0.
 */
using GARVAREN.Print.Interface;
using GARVAREN.Print.Print;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Common;
using GalbeNex.Print.Raw;
using System;
using System.Linq;
using System.Printing;

namespace GARVAREN.Print
{
    class Program
    {
        /// <summary>
        /// XPSPrint's page handler reads this field, and a null or empty value means no watermark
        /// is drawn. fontSize and iAlpha set the watermark's text size and transparency.
        /// </summary>
        public static string WatermarkContent;//自动加水印1--打印用
        public static int fontSize = 12;//字号（优先自动加水印31--打印用）
        public static int iAlpha = 120;//透明度（优先自动加水印32--打印用）
        /// <summary>
        /// The XPS path uses WPF types such as XpsDocument and RenderTargetBitmap, and these
        /// require a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                AppLog.Debug("开始打印,调用参数：" + args.Length + "个");
                /***
                 异步时主程序会退出，这里改为阻塞，起始是独立的窗口，不影响原来的窗口的次序
                 */
                PrintParaDto dto = new PrintParaDto();
                // Only args[2] is read. If fewer than three arguments are given, this line throws
                // IndexOutOfRangeException, which the outer catch logs.
                dto = PrintParaDtoUtils.DecryptPrintPara(args[2]);
              
                AppLog.Debug("开始打印");

                switch (dto.DocumentType)
                {
                    case DocumentType.PDF:
                        if (dto.IsAddPrinter)
                        {
                            // After installing, the IP string itself serves as the printer name
                            // for the rest of the job.
                            PrinterHelper.AddPrinter(dto.PrinterIp, dto.PrinterDriver);
                            dto.PrinterName = dto.PrinterIp;
                        }
                        new GARVAREN.Print.PdfPrint().Print(dto.FilePath, dto, dto.PrinterName, dto.PrinterBrand);
                        break;
                    case DocumentType.XPS:
                        if (dto.IsAddPrinter)
                        {
                            PrinterHelper.AddPrinter(dto.PrinterIp, dto.PrinterDriver);
                            dto.PrinterName = dto.PrinterIp;
                        }
                        new GARVAREN.Print.XPSPrint().Print(dto.FilePath, dto, dto.PrinterName, dto.PrinterBrand);
                        break;
                    case DocumentType.PCL:
                        GARVAREN.Print.Print.RawPrint rawPrint = new GARVAREN.Print.Print.RawPrint();
                        // PCL jobs never take the add-printer step, so they print to
                        // dto.PrinterName as given. RawSendPrinterType is set to 2 before RawPrint
                        // reads the DTO.
                        dto.RawSendPrinterType = 2;
                        ((IPrint)rawPrint).Print(dto.FilePath, dto, dto.PrinterName, dto.PrinterBrand);

                        break;
                    default:
                        // Any other document type is only logged, and the job is dropped without
                        // an error.
                        AppLog.Debug("文档类型" + dto.DocumentType.GetText("zh") + "不支持");
                        break;
                }
                AppLog.Debug("打印结束");
            }
            catch (Exception ex)
            {
                AppLog.Error("Main", ex);
            }
        }

        /// <summary>
        /// 获取驱动类型
        /// </summary>
        /// <returns></returns>
        public static string GetPrinterDriverName(string printName)
        {
            try
            {

                AppLog.Debug("GetPrinterDriverName开始");
                // Any failure, such as a queue name the local print server does not know, yields
                // an empty string instead of an exception.
                LocalPrintServer localPrintServer = new LocalPrintServer();
                PrintQueue qq = new PrintQueue(localPrintServer, printName);
                return qq.QueueDriver.Name;
            }
            catch (Exception ex)
            {
                return "";
            }
        }

        /*
         * 获取驱动品牌
         * */

        public static PrinterBrand GetPrinterBrandFromDriverName(string driverName)
        {
            // Matches by substring on the lower-cased name, and the first match wins, so a name
            // containing both "fx" and "hp" gives FUJI. Generic, DradeVio and unknown names
            // give NORMAL. A null name throws, is logged, and also gives NORMAL.
            try
            {
                if (driverName.ToLower().Contains("generic"))//Generic / Text Only
                {
                    return PrinterBrand.NORMAL;
                }
                else if (driverName.ToLower().Contains("dradevio"))//DRADEVIO
                {
                    return PrinterBrand.NORMAL;
                }
                else if (driverName.ToLower().Contains("fx"))
                {
                    return PrinterBrand.FUJI;
                }
                else if (driverName.ToLower().Contains("multi-model print driver"))
                {
                    return PrinterBrand.FUJI;
                }
                else if (driverName.ToLower().Contains("ralvirix"))
                {
                    return PrinterBrand.RICHO;
                }
                else if (driverName.ToLower().Contains("epson"))
                {
                    return PrinterBrand.EPSON;
                }
                else if (driverName.ToLower().Contains("canon"))
                {
                    return PrinterBrand.CANNON;
                }
                else if (driverName.ToLower().Contains("hp"))
                {
                    return PrinterBrand.HP;
                }
            }
            catch (Exception ex)
            {
                AppLog.Error("GetPrinterBrandFromDriverName", ex);
            }

            return PrinterBrand.NORMAL;
        }
    }
}
