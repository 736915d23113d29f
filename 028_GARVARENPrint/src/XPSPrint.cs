/*
 * Prints an XPS file by rendering each page to an image and drawing that image through
 * System.Drawing printing. Print turns the job's duplex and direction codes into a Duplex value.
 * For the WANGGUANG brand it instead writes duplex, orientation and binding edge into the printer
 * defaults and passes Duplex.Default, then calls PrintStrat and finally deletes the input file.
 * During printdoc.Print() the framework raises QueryPageSettings and then PrintPage for each page.
 * pd_queryPage renders page PrintCount into bitmapForPrint, and printdoc_PrintPage scales that
 * bitmap onto the sheet, disposes it and requests pages until nPageCount is reached.
 */
using GARVAREN.Print.Interface;
using GARVAREN.Print.Print;
using GalbeNex.Business.Enums;
using GalbeNex.Common;
using GalbeNex.Print.Common;
using GalbeNex.Print.Raw;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Printing;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Windows.Xps.Packaging;

namespace GARVAREN.Print
{
    public class XPSPrint : IPrint
    {

        /// <summary>
        /// Page count of the open XPS sequence. PrintStrat sets it, and printdoc_PrintPage compares
        /// it with pageNumber to decide whether another page follows.
        /// </summary>
        int nPageCount;

        /// <summary>
        /// Page sequence shared by PrintStrat and the event handlers. The handlers read it during
        /// printdoc.Print(), while PrintStrat's using block still holds the document open.
        /// </summary>
        FixedDocumentSequence documentPageSequence = null;
        XpsDocument xpsDoc = null;
        DocumentPage documentPage = null;
        /// <summary>
        /// Copy of the colour flag chosen in PrintStrat, which is true only for colour code 2.
        /// </summary>
        bool Color;
        /// <summary>
        /// 转换好的图片文件
        /// </summary>
        string sFilePath;
        /// <summary>
        /// 打印页码
        /// </summary>
        int pageNumber = 0;
        /// <summary>
        /// 被打印的页数，用于页面循环
        /// </summary>
        int PrintCount = 0;
        /// <summary>
        /// Hand-off between the handlers. pd_queryPage stores the rendered page here, and
        /// printdoc_PrintPage draws it, disposes it and sets the field to null.
        /// </summary>
        Bitmap bitmapForPrint = null;
        /// <summary>
        /// Returns true once PrintStrat finishes without throwing, which includes an XPS file with
        /// no pages. The input file is deleted in every case, so a failed job cannot be retried
        /// from the same path.
        /// </summary>
        public bool Print(string filePath, PrintParaDto dto, string locaPrinterName, PrinterBrand brand)
        {
            bool result = false;
            try
            {
                this.sFilePath = filePath;
                Duplex duplexType = Duplex.Simplex;
                string err = "";
                // Onesided maps to Simplex. LongSide maps to Vertical and ShortSide to Horizontal
                // when the direction is 1 or 2, and any other direction keeps the initial Simplex.
                if (dto.SimpleDuplexType == (int)DuplexType.Onesided)
                {
                    duplexType = Duplex.Simplex;
                }
                else 
            if (dto.SimpleDuplexType == (int)DuplexType.LongSide && dto.PrintDirection == 1)//上下
                {
                    duplexType = Duplex.Vertical;
                }
                else
                    if (dto.SimpleDuplexType == (int)DuplexType.ShortSide && dto.PrintDirection == 1)//左右
                {
                    duplexType = Duplex.Horizontal;
                }
                else
                    if (dto.SimpleDuplexType == (int)DuplexType.ShortSide && dto.PrintDirection == 2)//左右
                {
                    duplexType = Duplex.Horizontal;
                }
                else
                   if (dto.SimpleDuplexType == (int)DuplexType.LongSide && dto.PrintDirection == 2)//上下
                {
                    duplexType = Duplex.Vertical;
                }
                bool bduplex = false;//默认走系统参数方式
                // For this brand the printer's stored defaults are edited first. Later the job
                // carries Duplex.Default, so the printer uses these driver settings.
                if (brand == PrinterBrand.WANGGUANG)//柯美的走 柯美特殊方法   左右   上下
                {
                    try
                    {
                        // SimpleDuplexType is passed unchanged as the 1/2/3 code of PrtSetDuplex,
                        // and that method logs and absorbs its own errors.
                        PrtSetDuplex.SetDuplex(locaPrinterName, dto.SimpleDuplexType);
                        //单独设置横向
                        if (dto.PrintDirection == 2)//横向
                        {
                            AppLog.Debug("设置横向 b");
                            PrtSetLandscape.SetLandscape(locaPrinterName, true);
                            AppLog.Debug("设置横向 e");
                        }
                        else//竖向
                        {
                            PrtSetLandscape.SetLandscape(locaPrinterName, false);
                        }
                        bduplex = true;//自己处理
                        // LongSide with direction 1, or ShortSide with direction 2, binds on the
                        // left. ShortSide with direction 1, or LongSide with direction 2, binds on
                        // top. err receives any message from these calls.
                        if (dto.SimpleDuplexType == (int)DuplexType.Onesided)
                        {
                            duplexType = Duplex.Simplex;
                        }
                        else
                          if ((dto.SimpleDuplexType == (int)DuplexType.LongSide && dto.PrintDirection == 1) || (dto.SimpleDuplexType == (int)DuplexType.ShortSide && dto.PrintDirection == 2))//上下
                        {
                            duplexType = Duplex.Vertical;//上下
                            BindingPositionSetting.SetBindingPositionFuc(locaPrinterName, PositionEnum.KmdrvBindingedgeLeft, out err);
                        }
                        else if ((dto.SimpleDuplexType == (int)DuplexType.ShortSide && dto.PrintDirection == 1) || (dto.SimpleDuplexType == (int)DuplexType.LongSide && dto.PrintDirection == 2))//左右
                        {
                            BindingPositionSetting.SetBindingPositionFuc(locaPrinterName, PositionEnum.KmdrvBindingedgeTop, out err);
                            duplexType = Duplex.Horizontal;//左右
                        }
                    }
                    catch (Exception ex)
                    {
                        AppLog.Error("SetPaperSource", ex);
                    }
                }
                // err stays empty unless a binding call reported a message, so only those failures
                // are logged here.
                if (!string.IsNullOrEmpty(err))
                {
                    AppLog.DebugFormatted("设置错误：{0}", err);
                }
                // Once the brand branch has set bduplex, Duplex.Default overrides the value mapped
                // above. If that branch threw before bduplex was set, the mapped value is still
                // used.
                if (bduplex)//自己处理，不管
                {
                    duplexType = Duplex.Default;
                }
                this.PrintStrat(dto.DocNo, locaPrinterName,
                dto.PageSize, dto.ColorType,
                dto.Copies, duplexType, dto.PrintDirection, dto.WatermarkContent);

                AppLog.DebugFormatted("【文件打印完成】 no:{0}", dto.DocNo);
                result = true;

            }
            catch (Exception ex)
            {
                AppLog.Error("xps print exception", ex);

            }
            finally
            {
                //删除打印临时文件
                try
                {
                    //删除打印临时文件
                    if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                    {
                        // A failure to delete the file is absorbed, so it cannot change the
                        // returned result.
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
        /// Reports whether the first page of the loaded sequence is wider than it is tall. Returns
        /// false when no sequence is loaded or when reading the page fails.
        /// </summary>
        private bool isXPSFirstPageLanscape(string pdfPath, int count = 1)
        {
            bool result = false;
            try
            {
                if (documentPageSequence != null)
                {
                    using (DocumentPage documentPage = documentPageSequence.DocumentPaginator.GetPage(0))
                    {
                        int width = (int)documentPage.Size.Width;
                        int height = (int)documentPage.Size.Height;
                        if (width > height)//横向
                        {
                            result = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AppLog.Error("isXPSFirstPageLanscape ", ex);
            }
            return result;
        }
        /// <summary>
        /// Loads the sequence into the fields and returns its page count, or -1 on failure. The
        /// document is disposed when the using block ends, but the sequence reference stays in the
        /// field.
        /// </summary>
        private int isXpsFile(string xpsPath)
        {
            int ipageCount = -1;
            try
            {
                using (XpsDocument xpsDoc = this.xpsDoc = new XpsDocument(xpsPath, FileAccess.Read))
                {
                    documentPageSequence = xpsDoc.GetFixedDocumentSequence();
                    ipageCount = documentPageSequence.DocumentPaginator.PageCount;

                }
                AppLog.DebugFormatted(string.Format("xps page count:" + ipageCount.ToString()));
                return ipageCount;
            }
            catch (Exception ex)
            {
                AppLog.Error("xps print exception", ex);
                return -1;
            }
        }
        /// <summary>
        /// The settings made here are job defaults, and pd_queryPage may still change orientation
        /// and paper size for each page. The XPS file is opened from sFilePath, which Print sets.
        /// flieName only names the job in the queue.
        /// </summary>
        public void PrintStrat(string flieName,
                    string PrintName,
                    string PageSize,
                    int color,
                    int Copies,
                    Duplex doublePage,
                    int Landscape,
                    string watermarkContent
                    )
        {
            this.watermarkContent = watermarkContent;
            AppLog.DebugFormatted(string.Format("打印开始 xps"));
            PrintDocument printdoc = new PrintDocument();
            printdoc.PrintController = new StandardPrintController();/*防止弹出打印框*/
            printdoc.DocumentName = flieName;//打印队列中文件名
            printdoc.PrinterSettings.Duplex = doublePage;//双面打印
            printdoc.PrinterSettings.PrinterName = PrintName;//打印机名称
            // The cast to short wraps any copy count above 32767.
            printdoc.PrinterSettings.Copies = (short)Copies;//打印份数
            printdoc.PrinterSettings.Collate = true;//逐份打印
            // Only code 2 selects colour, and likewise only direction code 2 selects landscape.
            printdoc.DefaultPageSettings.Color = color == 2;//彩印
            Color = printdoc.DefaultPageSettings.Color;
            AppLog.DebugFormatted("Color = " + Color.ToString());
            printdoc.DefaultPageSettings.Landscape = Landscape == 2;//是否横向
            printdoc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

            AppLog.DebugFormatted("PageSize = " + PageSize);

            /*打印尺寸设置*/
            foreach (PaperSize size in printdoc.PrinterSettings.PaperSizes)
            {
                // PageSize is matched against the PaperKind name, so "A4" matches PaperKind.A4.
                // Without a match the printer's default paper stays.
                if (size.Kind.ToString().Equals(PageSize))
                {
                    printdoc.PrinterSettings.DefaultPageSettings.PaperSize = size;
                    printdoc.DefaultPageSettings.PaperSize = size;
                    break;
                }
            }

            // For each page the framework raises QueryPageSettings before PrintPage. That order
            // lets pd_queryPage prepare the bitmap that PrintPage draws.
            printdoc.PrintPage += new PrintPageEventHandler(printdoc_PrintPage);
            printdoc.EndPrint += new PrintEventHandler(printdoc_EndPrint);
            printdoc.QueryPageSettings += new QueryPageSettingsEventHandler(pd_queryPage);

            /*
             * xps方式的打印
             */
            using (XpsDocument xpsDoc = this.xpsDoc = new XpsDocument(sFilePath, FileAccess.Read))
            {
                documentPageSequence = xpsDoc.GetFixedDocumentSequence();
                nPageCount = documentPageSequence.DocumentPaginator.PageCount;
                // Reset so the first QueryPageSettings renders page index 0.
                this.PrintCount = 0;

                //判断是否为合格的XPS文件，避免打印负数大小的空白文件
                if (nPageCount == 0)
                {
                    AppLog.DebugFormatted("nPageCount = 0 and exit app!!!!");
                    return;
                }

                try
                {
                    // The handlers run synchronously inside Print(), while the XPS document is
                    // still open.
                    printdoc.Print();
                }
                catch
                {
                    // On failure the controller's end-of-print step runs before the exception goes
                    // back to Print, which logs it.
                    printdoc.PrintController.OnEndPrint(printdoc, new PrintEventArgs());
                    throw;
                }


                printdoc.PrintController.OnEndPrint(printdoc, new PrintEventArgs());
            }
            //关闭XPS文档
            try
            {
                xpsDoc.Close();
                // Collect, then wait for finalizers, then collect again, so objects freed by
                // finalizers are also reclaimed. Any error in this cleanup is ignored.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            catch
            {
            }
        }


        /// <summary>
        /// 打印尺寸自适应
        /// </summary>
        /// <param name="longSide">长边的px</param>
        /// <param name="FisrtPageSize"></param>
        /// <returns></returns>
        private string getPageSize(double longSide, string FisrtPageSize)
        {
            string sPageSize = "A4";
            // Only paper kinds whose name contains an A, ignoring case, are resized; this includes
            // Legal. Every other kind is returned unchanged. longSide is in 1/96-inch units. An A4
            // page of 1122.5 falls in (1100, 1169] and gives A4. An A5 page of 793.7 gives A5, and
            // an A3 page of 1587.4 gives A3. An 11-inch page of 1056 falls in the gap and defaults
            // to A4.
            if (FisrtPageSize.ToUpper().Contains("A"))
            {
                if (longSide < 827) //A5
                {
                    sPageSize = "A5";
                }
                else if (longSide > 1100 && longSide <= 1169) //A4 297mm×210mm
                {
                    sPageSize = "A4";
                }
                else if (longSide > 1169)//相差很远的则设置为A3
                {
                    sPageSize = "A3";
                }
                else
                {
                    AppLog.DebugFormatted("unknow size and set A4");
                    sPageSize = "A4";
                }
            }
            else
            {
                sPageSize = FisrtPageSize;
            }
            AppLog.DebugFormatted("getPageSize FisrtPageSize:{0} longSide:{1} sPageSize:{2}", FisrtPageSize, longSide, sPageSize);
            return sPageSize;
        }
        /// <summary>
        /// Prepares page PrintCount, counting from zero, just before it prints. It sets orientation
        /// from the page shape, chooses paper through getPageSize, and renders the page into
        /// bitmapForPrint. On an exception it only logs, and PrintCount does not advance.
        /// </summary>
        private void pd_queryPage(object sender, QueryPageSettingsEventArgs e)
        {
            try
            {
                AppLog.DebugFormatted("获取图片 path:{0} count:{1}", sFilePath, PrintCount);
                DateTime startt = DateTime.Now;
                // A factor of 3 renders at 288 DPI. An A4 page of 793.7 by 1122.5 becomes 793*3 =
                // 2379 by 1122*3 = 3366 pixels, because each size is truncated before it is
                // multiplied.
                int dpiy = 3;
                BitmapEncoder encoder = null;
                MemoryStream ms = null;
                RenderTargetBitmap bmp = null;
                using (DocumentPage documentPage = this.documentPage = documentPageSequence.DocumentPaginator.GetPage(PrintCount))
                {
                    double longSide = documentPage.Size.Height;

                    //纸张长宽获取,根据页面宽，高纸张进行横向对应设置，纸张为A4时用正确的宽高告诉打印机
                    if (documentPage.Size.Width > documentPage.Size.Height)
                    {
                        e.PageSettings.Landscape = true;
                        longSide = documentPage.Size.Width;
                    }
                    else
                    {
                        e.PageSettings.Landscape = false;
                        longSide = documentPage.Size.Height;
                    }
                    // The chosen name must match one of the printer's PaperSizes. If none matches,
                    // the current paper size is kept.
                    string PageSize = getPageSize(longSide, e.PageSettings.PaperSize.Kind.ToString());
                    if (!string.IsNullOrEmpty(PageSize))
                    {
                        foreach (System.Drawing.Printing.PaperSize size in e.PageSettings.PrinterSettings.PaperSizes)
                        {
                            if (size.Kind.ToString().Equals(PageSize))
                            {
                                e.PageSettings.PaperSize = size;
                                AppLog.DebugFormatted("set PaperSize = {0}", PageSize);
                                break;
                            }
                        }
                    }

                    encoder = new JpegBitmapEncoder();//JPEG
                    using (ms = new MemoryStream())
                    {
                        // All jobs render as Pbgra32; mono output comes from the page settings'
                        // Color flag.
                        bmp = new RenderTargetBitmap((int)(documentPage.Size.Width) * dpiy,
                             (int)(documentPage.Size.Height) * dpiy, 96 * dpiy, 96 * dpiy, System.Windows.Media.PixelFormats.Pbgra32);//RenderTargetBitmap 仅支持Pbgra32
                        bmp.Render(documentPage.Visual);
                        encoder.Frames.Add(BitmapFrame.Create(bmp));
                        encoder.Save(ms);
                        // The decoded image is copied into a new Bitmap, so the kept image does
                        // not depend on the MemoryStream that is disposed when this block ends.
                        using (System.Drawing.Bitmap Bitmap = new Bitmap(ms))
                            this.bitmapForPrint = new Bitmap(Bitmap);
                    }

                }

                AppLog.DebugFormatted("获取图片结束 path:{0} count:{1},用时：{2}", sFilePath, PrintCount, (DateTime.Now - startt).TotalMilliseconds.ToString());
                this.documentPage = null;
                encoder = null;
                bmp.Clear(); bmp = null;
                ms = null;
                // Advanced only after a successful render, so the next QueryPageSettings renders
                // the following page.
                this.PrintCount++;
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            catch (Exception ex)
            {
                AppLog.Error("获取图片", ex);
            }
        }

        private void printdoc_EndPrint(object sender, PrintEventArgs e)
        {
            AppLog.DebugFormatted("打印完成 文件:{0}", this.sFilePath);
        }



        string watermarkContent = "";
        /// <summary>
        /// Draws the bitmap that pd_queryPage prepared and decides whether another page follows.
        /// Any exception is logged and rethrown, which stops printdoc.Print() and reaches the catch
        /// in Print.
        /// </summary>
        private void printdoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                pageNumber++;
                AppLog.DebugFormatted("-------绘制开始-------" + string.Format(" page:{0}", pageNumber));

                DateTime ss = DateTime.Now;

                using (bitmapForPrint)
                {
                    int drawWidth = 0;//绘制图片的实际宽度
                    int drawHeight = 0;//绘制图片的实际高度
                    int srcx = 0;//绘制到纸张上的打印起始地址X轴
                    int srcy = 0;//绘制到纸张上到打印起始地址Y轴

                    int Imgwidth = bitmapForPrint.Width;//图像宽度
                    int Imgheight = bitmapForPrint.Height;//图像高度

                    // Orientation follows the image shape. For landscape, the paper width and
                    // height, in hundredths of an inch, are swapped so both match the image's
                    // orientation.
                    e.PageSettings.Landscape = Imgwidth > Imgheight;
                    //类似于A4
                    int width = e.PageSettings.PaperSize.Width;//纸张宽度
                    int height = e.PageSettings.PaperSize.Height;//纸张高度
                    if (e.PageSettings.Landscape)
                    {
                        width = e.PageSettings.PaperSize.Height;
                        height = e.PageSettings.PaperSize.Width;
                    }

                    try
                    {
                        //高质量打印使用
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                    }
                    catch (Exception)
                    {
                        ;
                    }

                    //实际绘制图像的缩放比例
                    if (Imgheight > height || Imgwidth > width)
                    {
                        if (Imgwidth * height > Imgheight * width)
                        {
                            drawWidth = width;
                            drawHeight = width * Imgheight / Imgwidth;
                        }
                        else
                        {
                            drawHeight = height;
                            drawWidth = Imgwidth * height / Imgheight;
                        }
                        if (drawWidth < width)//
                        {
                            srcx = (width - drawWidth) / 2;
                        }
                        if (drawHeight < height)//
                        {
                            srcy = (height - drawHeight) / 2;
                        }
                    }
                    else if (height > width)
                    {
                        // An image that fits is drawn as a square sized to the paper's shorter
                        // side. On 827 by 1169 paper that square is 827 by 827, with srcy =
                        // (1169-827)/2 = 171.
                        drawWidth = width;
                        drawHeight = width;
                        srcx = 0;
                        srcy = (height - width) / 2;
                    }
                    else
                    {
                        drawWidth = height;
                        drawHeight = height;
                        srcx = (width - height) / 2;
                        srcy = 0;
                    }

                    // 取得打印机的需要调整值
                    int hardMarginX = (int)e.PageSettings.HardMarginX; //左边距
                    int hardMarginY = (int)e.PageSettings.HardMarginY; //上边距

                    // 打印机的绘图区域（相对于打印机的）//打印起始坐标,原图可用区域
                    Rectangle DrawRectangle = new Rectangle(
                        -hardMarginX,
                        -hardMarginY,
                        drawWidth,
                        drawHeight);

                    AppLog.DebugFormatted(string.Format("打印文件:{8}纸张宽度：{0} 纸张高度:{1} 图片的宽度:{2} 图片的高度:{3} 绘制w:{4} 绘制h:{5} srcx:{6} srcy:{7}",
                       width, height, Imgwidth, Imgheight, drawWidth, drawHeight, srcx, srcy, sFilePath));
                    // The watermark is drawn straight into bitmapForPrint using the static Program
                    // settings. The same instance comes back, so the using block still disposes
                    // it.
                    if (!string.IsNullOrEmpty(Program.WatermarkContent))
                    {
                        //bitmap（1:水印内容；2：字号， 颜色）

                        bitmapForPrint = AddWaterMarkFillRectangle(bitmapForPrint, Program.WatermarkContent, "微软雅黑",
                            Program.fontSize, Program.iAlpha, FontStyle.Regular, 45);
                    }
                    e.Graphics.DrawImage(bitmapForPrint,
                        DrawRectangle,
                        0,
                        0,
                        bitmapForPrint.Width,
                        bitmapForPrint.Height,//绘制的宽度
                        GraphicsUnit.Pixel);
                }

                AppLog.DebugFormatted("---------------绘制结束" + (DateTime.Now - ss).TotalMilliseconds.ToString());
                bitmapForPrint = null;
                // pageNumber counts the pages drawn so far. With nPageCount = 3, the third call
                // computes 4 <= 3, which is false, and printing stops.
                if (pageNumber + 1 <= nPageCount)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
                //否则处理速度慢，且会占用内存
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            catch (Exception ex)
            {
                AppLog.Error("绘制异常", ex);
                throw;
            }
        }

        /// <summary>
        /// 添加位图水印文本第一种
        /// </summary>
        /// <param name="text">水印文字</param>
        /// <param name="emSize">字体大小</param>
        /// <param name="theAlpha">透明度</param>
        /// <returns></returns>
        public Bitmap AddWaterMarkFillRectangle(Bitmap imgPathIn, string text, string fontFamilyName = "微软雅黑", float emSize = 12F, int theAlpha = 30, System.Drawing.FontStyle fontStyle = FontStyle.Regular, float fonAngle = 45f)
        {
            // Draws on the given bitmap in place and returns that bitmap. The canvas is rotated 45
            // degrees, and text is placed in up to 10 rows by 10 columns. Rows are one fifth of
            // the image height apart and start one image height above the top, and columns are 1.5
            // text widths apart.
            using (Graphics g = Graphics.FromImage(imgPathIn))
            {
                g.RotateTransform(45f);
                // theAlpha is scaled by 2.5 and capped at 255. A value of 30 gives 75, while 120
                // gives 300, which is capped to 255.
                var alpha = Math.Min(255, (int)(theAlpha * 2.5));
                Font font = new Font(fontFamilyName, emSize);
                //计算出文字占的大小
                SizeF size = g.MeasureString(text, font);//计算字体大小
                int rows = 5;
                int width = (int)size.Width;//余白分の幅

                var htmp = imgPathIn.Height / rows;

                for (int y = 0; y < rows * 2; y++)

                {
                    for (int x = 0; x < 10; x++)
                    {
                        g.DrawString(text, //显示文本内容
                       font,// 文本字体样式
                       new SolidBrush(System.Drawing.Color.FromArgb(alpha, System.Drawing.Color.FromArgb(120, 120, 120))) //投影颜色
                       , x * (int)(width * 1.5), y * htmp - imgPathIn.Height, StringFormat.GenericTypographic);
                        // This test runs after each draw, so every row draws at least one string.
                        if (x * width > imgPathIn.Width)
                        {
                            break;
                        }
                    }


                }
                g.RotateTransform(-45f);
            }
            return imgPathIn;
        }


        /// <summary>
        /// Renders page count, counting from one, at 192 DPI into bitmapForPrint and also returns
        /// it. Returns null if anything fails, and sets no paper or orientation.
        /// </summary>
        private Bitmap GetPageBitmap(int count)
        {
            try
            {
                AppLog.DebugFormatted("获取图片开始 path:{0} count:{1}", sFilePath, count);
                DateTime startt = DateTime.Now;
                int dpiy = 2;
                BitmapEncoder encoder = null;
                MemoryStream ms = null;
                RenderTargetBitmap bmp = null;
                using (DocumentPage documentPage = this.documentPage = documentPageSequence.DocumentPaginator.GetPage(count - 1))
                {
                    encoder = new JpegBitmapEncoder();

                    using (ms = new MemoryStream())
                    {
                        bmp = new RenderTargetBitmap((int)(documentPage.Size.Width) * dpiy,
                             (int)(documentPage.Size.Height) * dpiy, 96 * dpiy, 96 * dpiy, System.Windows.Media.PixelFormats.Pbgra32);
                        bmp.Render(documentPage.Visual);
                        encoder.Frames.Add(BitmapFrame.Create(bmp));
                        encoder.Save(ms);
                        System.Drawing.Bitmap Bitmap = new Bitmap(ms);
                        this.bitmapForPrint = Bitmap;
                    }

                }

                AppLog.DebugFormatted("获取图片结束 path:{0} count:{1},用时：{2}", sFilePath, count, (DateTime.Now - startt).TotalMilliseconds.ToString());
                this.documentPage = null;
                encoder = null;
                bmp.Clear(); bmp = null;
                ms = null;

                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                return this.bitmapForPrint;
            }
            catch (Exception ex)
            {
                AppLog.Error("GetPageBitmap", ex);
            }
            return null;
        }

        /// <summary>
        /// Builds a 400 by 200 white image with a fixed bold Arial label, centred in black at alpha
        /// 50. The caller owns the returned bitmap.
        /// </summary>
        private System.Drawing.Bitmap GetWaterMark()
        {
            int fontSize = 20;
            int fontStyle = 1;
            string textLabel = "我要测试水印!!";
            int width = 400;
            int height = 200;

            Font nFont;
            if (fontStyle != 0)
                nFont = new Font("Arial", fontSize, FontStyle.Bold);
            else
                nFont = new Font("Arial", fontSize, FontStyle.Regular);
            SolidBrush drawBrush = new SolidBrush(System.Drawing.Color.FromArgb(50, System.Drawing.Color.Black));
            StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
            //设置文本垂直、水平对齐方式
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            Bitmap b = new Bitmap(width, height);
            //获取一个绘图板
            Graphics g = Graphics.FromImage(b);
            g.Clear(System.Drawing.Color.White);

            RectangleF rectDraw = new RectangleF(0, 0, width, height);
            g.DrawString(textLabel, nFont, drawBrush, rectDraw, sf);
            g.Dispose();

            return b;
        }

        /*
         * 图片灰色处理
         */
        private unsafe Bitmap ToGray(Bitmap bmp, int mode = 0)
        {
            // Converts the image to grey in place and returns the same instance. Null input gives
            // null, and so does any exception. Mode 0 weights the blue, green and red bytes by
            // 0.114, 0.587 and 0.299, and any other mode takes their plain mean.
            if (bmp == null)
            {
                return null;
            }
            int w = bmp.Width,
                    h = bmp.Height;
            try
            {
                byte avg = 0;
                // Locking as Format24bppRgb gives 3 bytes per pixel in blue, green, red order.
                // With ReadWrite access, the changes are written back when UnlockBits runs.
                BitmapData srcData = bmp.LockBits(
                    new Rectangle(0, 0, w, h),
                    ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);

                byte* pIn = (byte*)srcData.Scan0.ToPointer();
                for (int y = 0; y < h; ++y)
                {
                    for (int x = 0; x < w; ++x)
                    {
                        if (mode == 0)
                            avg = (byte)(pIn[0] * 0.114f + pIn[1] * 0.587f + pIn[2] * 0.299f);
                        else
                            avg = (byte)((pIn[0] + pIn[1] + pIn[2]) / 3f);
                        pIn[0] = avg;
                        pIn[1] = avg;
                        pIn[2] = avg;

                        pIn += 3;
                    }
                    // Skips the padding at the end of each row. A 10-pixel row uses 30 bytes, so
                    // with a 32-byte stride the pointer moves 2 more.
                    pIn += srcData.Stride - w * 3;
                }

                bmp.UnlockBits(srcData);

                return bmp;
            }
            catch
            {
                return null;
            }
        }


    }
}
