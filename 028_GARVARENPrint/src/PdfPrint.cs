/*
 * Prints a document file to a named Windows printer through PdfiumViewer, after iTextSharp checks
 * whether the file parses as PDF, whether its first page is wider than tall, and whether it has
 * signatures or form-field annotations. Print turns the DTO into an orientation and a
 * System.Drawing duplex mode, writes driver defaults for the DradeVio brand, calls PrintStrat, and
 * then deletes the input file whether or not printing succeeded. PrintStrat loads the file into
 * the pdf field, builds printDocument and applies page and printer settings. For DradeVio or Fuji
 * it also patches the printer DEVMODE and prints to a .raw file, which Print_RawFile then sends
 * through RawPrint. Instance fields carry one job's state between PrintStrat, the EndPrint handler
 * and Print_RawFile.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using GARVAREN.Print.Interface;
using GARVAREN.Print.Print;
using GalbeNex.Business.Enums;
using iTextSharp.text.pdf;
using System.Drawing.Printing;
using GalbeNex.Common;
using Qualetia.InstallUninstall;
using GalbeNex.Business.DTO;
using GalbeNex.Print.Common;

namespace GARVAREN.Print
{
    /// <summary>
    /// One instance keeps the current job's paths, loaded PDF, print document and DTO in fields, so
    /// the job that PrintStrat starts is finished by printdoc_EndPrint and Print_RawFile.
    /// </summary>
    public class PdfPrint : IPrint
    {
        /// <summary>
        /// Source path of the current job, set by PrintStrat and read only by the completion log in
        /// printdoc_EndPrint.
        /// </summary>
        string filePath = "";
        /// <summary>
        /// Path of the .raw output written for DradeVio and Fuji; PrintStrat sets it and
        /// Print_RawFile sends and then deletes that file.
        /// </summary>
        string saveFilePath = "";
        /// <summary>
        /// Loaded by PrintStrat and released either when printing ends or in Dispose; setting it to
        /// null afterwards makes a second release a no-op.
        /// </summary>
        public PdfiumViewer.PdfDocument pdf;
        /// <summary>
        /// Only called here with a null output pointer and mode 0, which makes it return the size
        /// in bytes of the printer's full DEVMODE instead of filling a buffer.
        /// </summary>
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true, BestFitMapping = false)]
        public static extern int DocumentProperties(HandleRef hwnd, HandleRef hPrinter, string pDeviceName, IntPtr pDevModeOutput, HandleRef pDevModeInput, int fMode);
        /// <summary>
        /// Gives a readable pointer to the DEVMODE behind the handle that
        /// PrinterSettings.GetHdevmode returns.
        /// </summary>
        [DllImport("Kernel32.dll")]
        public static extern IntPtr GlobalLock(IntPtr handle);
        [DllImport("Kernel32.dll", EntryPoint = "GlobalFree", ExactSpelling = true, SetLastError = true)]
        public static extern IntPtr GlobalFree([In] IntPtr handle);
        [DllImport("Kernel32.dll")]
        public static extern IntPtr GlobalUnlock(IntPtr hMem);
        /// <summary>
        /// Built in PrintStrat and cleared again by printdoc_EndPrint or Dispose.
        /// </summary>
        public PrintDocument printDocument;
        /// <summary>
        /// DTO kept by PrintStrat so Print_RawFile can pass it and its PrinterName on to RawPrint.
        /// </summary>
        private PrintParaDto printPara;
        /// <summary>
        /// Returns true only when PrintStrat completes without throwing; any exception is logged
        /// and gives false. It overwrites dto.PrintDirection, so the caller's DTO reflects the
        /// detected orientation afterwards.
        /// </summary>
        public bool Print(string filePath, PrintParaDto dto, string locaPrinterName, PrinterBrand brand)
        {
            bool result = false;
            try
            {
                // The file counts as PDF as soon as iTextSharp can open it and read a page count;
                // anything else is printed as portrait.
                if (isPdfFile(filePath))
                {
                    AppLog.DebugFormatted("File is PDF!!!");
                    // Example: a first page of 842 by 595 points after rotation gives landscape; a
                    // 595 by 842 page, or any read error, gives portrait.
                    bool isLanscape = isPdfFirstPageLanscape(filePath, 1);
                    AppLog.DebugFormatted("获取文档横纵向:{0}", isLanscape);
                    dto.PrintDirection = isLanscape == true ? (int)PrintDirection.Landscape : (int)PrintDirection.Portrait;
                }
                else
                {
                    dto.PrintDirection = (int)PrintDirection.Portrait;
                }


                // Simplex stays the result for any SimpleDuplexType that none of the branches
                // match. In this chain long side always maps to Vertical and short side always
                // maps to Horizontal, whatever the orientation.
                Duplex duplex = Duplex.Simplex;
                if (dto.SimpleDuplexType == (int)DuplexType.Onesided)
                {
                    duplex = Duplex.Simplex;
                }
                else if (dto.SimpleDuplexType == (int)DuplexType.LongSide && dto.PrintDirection == (int)PrintDirection.Portrait)
                {
                    duplex = Duplex.Vertical;
                }
                else if (dto.SimpleDuplexType == (int)DuplexType.ShortSide && dto.PrintDirection == (int)PrintDirection.Portrait)
                {
                    duplex = Duplex.Horizontal;
                }
                else if (dto.SimpleDuplexType == (int)DuplexType.ShortSide && dto.PrintDirection == (int)PrintDirection.Landscape)
                {
                    duplex = Duplex.Horizontal;
                }
                else if (dto.SimpleDuplexType == (int)DuplexType.LongSide && dto.PrintDirection == (int)PrintDirection.Landscape)
                {
                    duplex = Duplex.Vertical;
                }
                // Filled by the binding-position calls below; a non-empty value is only logged and
                // does not stop printing.
                string exceptionErr = "";
                if (brand == PrinterBrand.DradeVio)
                {
                    // DradeVio driver defaults are written before the print document exists.
                    // In this branch a landscape page swaps the pairing: short side becomes
                    // Vertical with a left binding edge, and long side becomes Horizontal with a
                    // top edge. Failures are logged and printing continues.
                    try
                    {

                        PrtSetDuplex.SetDuplex(locaPrinterName, dto.SimpleDuplexType);
                        if (dto.PrintDirection == (int)PrintDirection.Landscape)
                        {
                            PrtSetLandscape.SetLandscape(locaPrinterName, true);
                            AppLog.Debug("设置横向");
                        }
                        else
                        {
                            PrtSetLandscape.SetLandscape(locaPrinterName, false);
                        }

                        if (dto.SimpleDuplexType == (int)DuplexType.Onesided)
                        {
                            duplex = Duplex.Simplex;
                            BindingPositionSetting.SetBindingPositionFuc(locaPrinterName, PositionEnum.KmdrvBindingedgeAuto, out exceptionErr);
                        }
                        else if ((dto.SimpleDuplexType == (int)DuplexType.LongSide && dto.PrintDirection == (int)PrintDirection.Portrait)
                            || (dto.SimpleDuplexType == (int)DuplexType.ShortSide && dto.PrintDirection == (int)PrintDirection.Landscape))
                        {
                            duplex = Duplex.Vertical;
                            BindingPositionSetting.SetBindingPositionFuc(locaPrinterName, PositionEnum.KmdrvBindingedgeLeft, out exceptionErr);
                        }
                        else if ((dto.SimpleDuplexType == (int)DuplexType.ShortSide && dto.PrintDirection == (int)PrintDirection.Portrait)
                          || (dto.SimpleDuplexType == (int)DuplexType.LongSide && dto.PrintDirection == (int)PrintDirection.Landscape))
                        {
                            BindingPositionSetting.SetBindingPositionFuc(locaPrinterName, PositionEnum.KmdrvBindingedgeTop, out exceptionErr);
                            duplex = Duplex.Horizontal;
                        }
                    }
                    catch (Exception er)
                    {
                        AppLog.Error("set DradeVio 首选项异常:", er);
                    }
                }
                // exceptionErr is only filled by the DradeVio branch.
                if (!string.IsNullOrEmpty(exceptionErr))
                {
                    AppLog.DebugFormatted("set DradeVio 首选项错误：{0}", exceptionErr);
                }
                // dto.DocNo is passed as the file name, which becomes the print file name and, for
                // DradeVio and Fuji, the base name of the .raw file. IsSign reopens the file, and
                // its result is passed as the sign argument of CreatePrintDocument.
                PrintStrat(dto, filePath, dto.DocNo, locaPrinterName, dto.PageSize, dto.ColorType, dto.Copies, duplex, dto.PrintDirection, dto.PrinterBrand, IsSign(filePath));
                AppLog.DebugFormatted("【文件打印完成】 no:{0}", dto.DocNo);
                result = true;
            }
            catch (Exception ex)
            {
                AppLog.Error("pdf print exception", ex);
            }
            finally
            {
                // The input file is removed in finally, so it is gone after both success and
                // failure; a failing delete is caught here and does not change the result.
                try
                {
                    if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                }
                catch (Exception ex)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Returns true when the document has at least one signature name. If it has none, it
        /// returns true when any annotation dictionary on any page has an /FT key, which marks a
        /// form field. Read errors are logged and give false.
        /// </summary>
        private bool IsSign(string filePath)
        {
            var result = false;
            try
            {
                using (PdfReader reader = new PdfReader(filePath))


                if (reader.AcroFields.GetSignatureNames().Count <= 0) //是否有数字签名
                {
                    // iTextSharp numbers pages from 1, so the loop runs from 1 to NumberOfPages
                    // inclusive.
                    for (int page = 1; page <= reader.NumberOfPages; page++)
                    {
                        PdfArray array = reader.GetPageN(page).GetAsArray(PdfName.Annots);
                        if (array != null)
                        {
                            for (int i = 0; i < array.Size; i++)
                            {
                                foreach (System.Collections.Generic.KeyValuePair<PdfName, PdfObject> pair in array.GetAsDict(i))
                                {
                                    // Names are compared by their string form. The first match
                                    // returns at once, and leaving the using block closes the
                                    // reader.
                                    if (pair.Key.ToString() == PdfName.Ft.ToString())
                                    {
                                        return true;
                                    }
                                }
                            }
                        }

                    }
                }
                else
                {
                    result = true;
                }
            }
            catch (Exception ex)
            {
                AppLog.Error("IsSign", ex);
            }
            return result;
        }

        /// <summary>
        /// 获取PDF第一页的横纵向  横向:true  纵向:false
        /// </summary>
        /// <returns></returns>
        private bool isPdfFirstPageLanscape(string pdfPath, int count = 1)
        {
            bool result = false;
            try
            {
                using (PdfReader reader = new PdfReader(pdfPath))
                if (reader.NumberOfPages > 0)
                {
                    iTextSharp.text.Rectangle rectangle = reader.GetPageSizeWithRotation(count);
                    if (rectangle != null)
                    {
                        if (rectangle.Width > rectangle.Height)
                        {
                            result = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Error("isPdfFirstPageLanscape ", ex);
            }

            return result;
        }

        /// <summary>
        /// 判断是否是PDF文件
        /// </summary>
        /// <param name="pdfPath"></param>
        /// <returns></returns>
        private bool isPdfFile(string pdfPath)
        {
            PdfReader reader = null;
            try
            {
                reader = new PdfReader(pdfPath);
                int pageNumber = reader.NumberOfPages;
                reader.Close();
                return true;
            }
            catch (Exception ex)
            {
                AppLog.Error("isPdfFile false", ex);
                return false;
            }

        }
        /// <summary>
        /// Wraps a zero pointer so DocumentProperties can be given a null window, null printer
        /// handle and null input DEVMODE.
        /// </summary>
        public static HandleRef NullHandleRef
        {
            get
            {
                return new HandleRef(null, IntPtr.Zero);
            }
        }
        /// <summary>
        /// Copies the array into a new block from Marshal.AllocHGlobal and returns it; the caller
        /// owns the block and frees it with FreeHGlobal. If the copy throws, the block is freed
        /// before the exception is rethrown.
        /// </summary>
        private IntPtr BytesToIntptr(byte[] bytes)
        {
            int size = bytes.Length;
            IntPtr buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
            try
            {
                System.Runtime.InteropServices.Marshal.Copy(bytes, 0, buffer, size);
                return buffer;
            }
            catch
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
                throw;
            }
        }

        /// <summary>
        /// Performs the same release as printdoc_EndPrint; because both fields are nulled, calling
        /// it again or after printing has ended does nothing.
        /// </summary>
        public void Dispose()
        {
            if (printDocument != null)
            {
                printDocument.Dispose();
                printDocument = null;
            }

            if (pdf != null)
            {
                pdf.Dispose();
                pdf = null;
            }
        }

        /// <summary>
        /// 打印功能
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="flieName">文件名称</param>
        /// <param name="PrintName">打印机名称</param>
        /// <param name="PageSize">纸张大小</param>
        /// <param name="color">彩色:2</param>
        /// <param name="Copies">打印份数</param>
        /// <param name="doublePage">单双面方式</param>
        /// <param name="Landscape">横纵向:1纵向,2横向</param>
        public void PrintStrat(PrintParaDto dto, string filePath, string flieName, string PrintName, string PageSize, int color, int Copies, Duplex doublePage, int Landscape, PrinterBrand brand, bool sign)
        {

            AppLog.DebugFormatted("PrintStrat 开始");

            this.filePath = filePath;
            printPara = dto;
            try
            {
                pdf = PdfiumViewer.PdfDocument.Load(filePath);
            }
            catch
            {
                throw new Exception("文件加载失败");
            }
            if (pdf.PageCount <= 0)
            {
                throw new Exception("没有页面可打印");
            }
            // A watermark is added only when its text is non-empty; font size and alpha are taken
            // from the DTO unchanged.
            if (!string.IsNullOrEmpty(dto.WatermarkContent))
            {
                PdfiumViewer.PdfWatermark watermark = new PdfiumViewer.PdfWatermark() { FontSize = dto.WatermarkFontSize, content = dto.WatermarkContent, Alpha = dto.WatermarkAlpha };
                printDocument = pdf.CreatePrintDocument(PdfiumViewer.PdfPrintMode.UseTaskbarProgressDialog, sign, watermark);
            }
            else {
                printDocument = pdf.CreatePrintDocument(PdfiumViewer.PdfPrintMode.UseTaskbarProgressDialog, sign);
            }
            printDocument.PrintController = new StandardPrintController();
            printDocument.DocumentName = dto.DocName;
            printDocument.PrinterSettings.Duplex = doublePage;
            printDocument.PrinterSettings.PrinterName = PrintName;
            // The cast to Int16 wraps large counts: for example, 40000 becomes -25536, which the
            // Copies setter rejects with an exception that Print catches.
            printDocument.PrinterSettings.Copies = (Int16)Copies;
            printDocument.PrinterSettings.PrintFileName = flieName;
            printDocument.PrinterSettings.Collate = true;
            printDocument.OriginAtMargins = false;
            // Only the Color.Color value selects colour; any other value of color prints
            // monochrome.
            printDocument.DefaultPageSettings.Color = color == (int)Color.Color ? true : false;
            printDocument.DefaultPageSettings.Landscape = Landscape == (int)PrintDirection.Landscape ? true : false;
            // Zero margins together with OriginAtMargins set to false put the drawing origin at
            // the corner of the printable area rather than at a margin.
            printDocument.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

            // For these two brands, GDI output goes to a file named after the document, with a
            // .raw extension, in the temp folder under the application's base directory.
            // Print_RawFile sends that file to the printer after Print() returns.
            if (brand == PrinterBrand.DradeVio || brand == PrinterBrand.Fuji)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                printDocument.PrinterSettings.PrintToFile = true;
                saveFilePath = AppDomain.CurrentDomain.BaseDirectory + "temp\\" + flieName + ".raw";
                printDocument.PrinterSettings.PrintFileName = saveFilePath;
            }


            // PageSize is compared with the PaperKind name, for example "A4". If no installed size
            // matches, the driver's default paper stays selected.
            foreach (PaperSize pz in printDocument.PrinterSettings.PaperSizes)
            {
                if (pz.Kind.ToString().Equals(PageSize))
                {
                    printDocument.PrinterSettings.DefaultPageSettings.PaperSize = pz;
                    printDocument.DefaultPageSettings.PaperSize = pz;
                    break;
                }
            }
            // Opens the driver through KMDrvAPI, sends a series of status codes whose values come
            // from the binding position, the orientation and Copies, exports the resulting DEVMODE
            // bytes and loads them into PrinterSettings. A failed KMDrvSetStatus is logged with
            // KMDrvGetLastError and the next status is still sent; an exception skips the rest of
            // this block but printing continues.
            if (brand == PrinterBrand.DradeVio)
            {
                AppLog.DebugFormatted("PrintStrat 柯美设置流程开始");
                try
                {
                    IntPtr hDevmode = KMDrvAPI.KMDrvOpen(PrintName, 2);
                    if (hDevmode != IntPtr.Zero)
                    {
                        KMDrvAPI.KMDRV_COMMON_INFO info;
                        byte[] bresult = new byte[64];
                        info = new KMDrvAPI.KMDRV_COMMON_INFO() { dwVer = 1 };
                        info.dwSize = (UInt32)Marshal.SizeOf(info);

                        // This uses the same pairing as the DradeVio branch in Print: in
                        // landscape, short side goes with Left and Vertical and long side with Top
                        // and Horizontal. Any unmatched SimpleDuplexType keeps Auto.
                        var position = PositionEnum.KmdrvBindingedgeAuto;

                        if (dto.SimpleDuplexType == (int)DuplexType.Onesided)
                        {
                            doublePage = Duplex.Simplex;
                            position = PositionEnum.KmdrvBindingedgeAuto;
                        }
                        else if ((dto.SimpleDuplexType == (int)DuplexType.LongSide && Landscape == (int)PrintDirection.Portrait)
                            || (dto.SimpleDuplexType == (int)DuplexType.ShortSide && Landscape == (int)PrintDirection.Landscape))
                        {
                            position = PositionEnum.KmdrvBindingedgeLeft;
                            doublePage = Duplex.Vertical;
                        }
                        else if ((dto.SimpleDuplexType == (int)DuplexType.ShortSide && Landscape == (int)PrintDirection.Portrait)
                          || (dto.SimpleDuplexType == (int)DuplexType.LongSide && Landscape == (int)PrintDirection.Landscape))
                        {
                            position = PositionEnum.KmdrvBindingedgeTop;
                            doublePage = Duplex.Horizontal;
                        }

                        // No branch above picks Right, so only the values 14, 15 and 17 are sent
                        // from this path; the default case falls back to the Auto value.
                        switch (position)
                        {
                            case PositionEnum.KmdrvBindingedgeAuto:
                                info.dwParam01 = 14;
                                break;
                            case PositionEnum.KmdrvBindingedgeLeft:
                                info.dwParam01 = 15;
                                break;
                            case PositionEnum.KmdrvBindingedgeRight:
                                info.dwParam01 = 16;
                                break;
                            case PositionEnum.KmdrvBindingedgeTop:
                                info.dwParam01 = 17;
                                break;
                            default:
                                info.dwParam01 = 14;
                                break;
                        }
                        KMDrvAPI.KMDrvSetStatus(hDevmode, 16, ref info, bresult, 1);
                        // Status 15 gets 1 when the position is Auto, which covers one-sided and
                        // unmatched types, and gets 2 for any binding edge.
                        if (position != PositionEnum.KmdrvBindingedgeAuto)
                        {
                            info.dwParam01 = 2;
                            if (KMDrvAPI.KMDrvSetStatus(hDevmode, 15, ref info, bresult, 1) <= 0)
                            {
                                uint error = KMDrvAPI.KMDrvGetLastError(hDevmode);
                                AppLog.Error("单双面 长短边错误代码：" + error.ToString());
                            }

                        }
                        else
                        {
                            info.dwParam01 = 1;
                            if (KMDrvAPI.KMDrvSetStatus(hDevmode, 15, ref info, bresult, 1) <= 0)
                            {
                                uint error = KMDrvAPI.KMDrvGetLastError(hDevmode);
                                AppLog.Error("单双面 长短边错误代码：" + error.ToString());
                            }
                        }
                        //横纵向

                        if (Landscape == (int)PrintDirection.Landscape)
                        {
                            info.dwParam01 = 2;
                            if (KMDrvAPI.KMDrvSetStatus(hDevmode, 1, ref info, bresult, 1) <= 0)
                            {
                                uint error = KMDrvAPI.KMDrvGetLastError(hDevmode);
                                AppLog.Error("横纵向错误代码：" + error.ToString());
                            }
                        }
                        else
                        {
                            info.dwParam01 = 1;
                            if (KMDrvAPI.KMDrvSetStatus(hDevmode, 1, ref info, bresult, 1) <= 0)
                            {
                                uint error = KMDrvAPI.KMDrvGetLastError(hDevmode);
                                AppLog.Error("横纵向错误代码：" + error.ToString());
                            }
                        }



                        info.dwParam01 = (uint)Copies;
                        if (KMDrvAPI.KMDrvSetStatus(hDevmode, 9, ref info, bresult, 1) <= 0)
                        {
                            uint error = KMDrvAPI.KMDrvGetLastError(hDevmode);
                            AppLog.Error("份数错误代码：" + error.ToString());
                        }
                        info.dwParam01 = 1;
                        if (KMDrvAPI.KMDrvSetStatus(hDevmode, 24, ref info, bresult, 1) <= 0)
                        {
                            uint error = KMDrvAPI.KMDrvGetLastError(hDevmode);
                            AppLog.Error("工作效率错误代码：" + error.ToString());
                        }


                        uint lpbSize = 0;

                        // The first KMDrvDevMode call passes no buffer and returns the size
                        // needed; the second call fills a byte array of that size.
                        int buffSize = KMDrvAPI.KMDrvDevMode(hDevmode, IntPtr.Zero, IntPtr.Zero, 3);
                        if (buffSize <= 0)
                        {
                            uint error = KMDrvAPI.KMDrvGetLastError(hDevmode);
                            AppLog.Error("错误代码：" + error.ToString());
                        }
                        lpbSize = (uint)buffSize;
                        byte[] lpbBuff = new byte[lpbSize];
                        if (KMDrvAPI.KMDrvDevMode(hDevmode, lpbBuff, IntPtr.Zero, 3) <= 0)
                        {
                            uint error = KMDrvAPI.KMDrvGetLastError(hDevmode);
                            AppLog.Error("错误代码：" + error.ToString());
                        }

                        IntPtr prtHandle = IntPtr.Zero;

                        // The exported bytes are copied into unmanaged memory because SetHdevmode
                        // takes a handle rather than a managed array.
                        prtHandle = Marshal.AllocHGlobal((int)lpbSize);
                        Marshal.Copy(lpbBuff, 0, prtHandle, (int)lpbSize);
                        printDocument.PrinterSettings.SetHdevmode(prtHandle);
                        // The driver handle is closed only after its DEVMODE has been exported and
                        // applied to the print document.
                        KMDrvAPI.KMDrvClose(hDevmode);
                    }
                    else
                    {
                        AppLog.Error("打开打印机失败" + PrintName);
                    }
                }
                catch (Exception er)
                {
                    AppLog.Error("PrintStrat 柯美设置流程出错", er);
                }
                AppLog.DebugFormatted("PrintStrat 柯美设置流程结束");
            }

            // Reads the current DEVMODE of printDocument. If the byte at offset 1168 is 0 or 1, it
            // sets that byte to 0 for colour and to 1 otherwise, then loads the patched copy back
            // through SetHdevmode. The buffer length comes from DocumentProperties rather than
            // from the DEVMODE header.
            if (brand == PrinterBrand.Fuji)
            {
                AppLog.Debug("富士乐施颜色设置");
                try
                {
                    IntPtr hDevmode;
                    IntPtr pDevmode = IntPtr.Zero;
                    hDevmode = printDocument.PrinterSettings.GetHdevmode();
                    pDevmode = GlobalLock(hDevmode);
                    var error = DocumentProperties(NullHandleRef, NullHandleRef, PrintName, IntPtr.Zero, NullHandleRef, 0);

                    // Despite its name, error holds the DEVMODE size in bytes; the length check on
                    // offset 1168 leaves a shorter DEVMODE untouched.
                    if (error > 1)
                    {
                        byte[] bytes = new byte[error];
                        Marshal.Copy(pDevmode, bytes, 0, error);

                        if (bytes.Length > 1168 && (bytes[1168] == 0 || bytes[1168] == 1))
                        {
                            if (color == (int)Color.Color)
                            {
                                AppLog.Debug("富士乐施设置彩色");
                                bytes[1168] = 0;
                            }
                            else
                            {
                                bytes[1168] = 1;
                                AppLog.Debug("富士乐施设置黑白");
                            }
                            IntPtr hDevmode1 = BytesToIntptr(bytes);
                            printDocument.PrinterSettings.SetHdevmode(hDevmode1);
                            // The temporary unmanaged copy is freed as soon as SetHdevmode has
                            // returned.
                            Marshal.FreeHGlobal(hDevmode1);
                        }

                        GlobalFree(pDevmode);
                        GlobalUnlock(pDevmode);
                        GlobalUnlock(hDevmode);
                    }
                }
                catch (Exception ex)
                {
                    AppLog.Error(string.Format("富士乐施颜色设置 error"), ex);
                }

            }
            AppLog.DebugFormatted("PrintStrat 设置完成，开始打印");

            // With StandardPrintController, EndPrint fires before Print() returns, and the handler
            // disposes printDocument and pdf, so neither can be used after this call.
            printDocument.EndPrint += printdoc_EndPrint;
            printDocument.Print();


            // The raw file is only complete once Print() has returned, which is why it is sent
            // here and not earlier.
            if (brand == PrinterBrand.Fuji || brand == PrinterBrand.DradeVio)
            {
                Print_RawFile(brand);
            }
            AppLog.DebugFormatted("Print end！");
        }
        /// <summary>
        /// Releases the print document and PDF as soon as spooling ends, which frees the file
        /// opened by PdfiumViewer before Print deletes it in its finally block.
        /// </summary>
        void printdoc_EndPrint(object sender, PrintEventArgs e)
        {
            AppLog.Debug(string.Format("打印完成 文件:{0}", filePath));
            if (printDocument != null)
            {
                printDocument.Dispose();
                printDocument = null;
            }

            if (pdf != null)
            {
                pdf.Dispose();
                pdf = null;
            }
        }
        /// <summary>
        /// Sends saveFilePath through RawPrint to printPara.PrinterName, which is the DTO's printer
        /// name and not the one passed to PrintStrat, then deletes the file. Any exception here is
        /// ignored, so a failed raw send does not change the result of Print.
        /// </summary>
        private void Print_RawFile(PrinterBrand printerBrand)
        {
            try
            {
                AppLog.Debug(string.Format("开始打印 raw 文件:{0}", saveFilePath));
                RawPrint rp = new RawPrint();
                rp.Print(saveFilePath, printPara, printPara.PrinterName, printerBrand);
                File.Delete(saveFilePath);
                AppLog.Debug(string.Format("打印完成 raw 文件:{0}", saveFilePath));
            }
            catch
            {  }
        }

    }
}
