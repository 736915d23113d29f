/*
 * Adds or removes watermarks on an XPS file in place, and also reads page counts and text.
 * AddFontWater renders text into a GDI+ bitmap, rotates it and scales its alpha. AddImageWater
 * loads an image file, rotates it and sets opacity on the visual. Both put the result in a
 * container above or under each laid-out page. AddFontWater, ClearWater and AddImageWater share
 * one path: open the source, create a GUID-named temporary package, write each page through a
 * visuals collator with the source's print ticket, end the batch, close both documents, then copy
 * the temporary file over the source and delete it. An exception makes them return false instead
 * of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Windows.Documents;
using GARVAREN.Print;
using System.Windows.Xps.Packaging;
using System.Windows;
using System.Windows.Documents.Serialization;
using System.IO.Packaging;
using System.IO;
using System.Printing;
using System.Windows.Xps;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Media.Imaging;
using System.Xml;
using System.Windows.Interop;
using System.Runtime.InteropServices;

namespace GARVAREN.XPS
{
    class XPSWaterOld
    {



        /// <summary>
        /// 添加字体类型的水印到XPS文档文件里面
        /// </summary>
        /// <param name="sourceFile">原XPS文档的路径名称</param>
        /// <param name="watermarkText">水印的文字</param>
        /// <param name="wX">水印在X轴的位置</param>
        /// <param name="wY">水印在Y轴的位置</param>
        /// <param name="wSize">水印文字的字体大小</param>
        /// <param name="_island">水印位置为平铺时候的设置</param>
        /// <param name="_direction">水印的倾斜角度</param>
        /// <param name="_transparency">水印透明度</param>
        /// <param name="_isDuplex">是否双面打印</param>
        public static bool AddFontWater(string sourceFile, string watermarkText, bool wIs, float wX, float wY, float wSize, bool _island, float _direction, float _transparency,int bWIsTop,bool _isDuplex)//(添加文字水印)
        {
            // Transparency works as an opacity percentage. It is clamped to 0..100 and later
            // divided by 100, so 100 is opaque and 0 is invisible.
            try
            {
                if (_transparency > 100)
                    _transparency = 100;
                else if (_transparency < 0)
                    _transparency = 0;
                Guid guid = Guid.NewGuid();
                String str = guid.ToString();
                // The GUID keeps temporary names distinct. The relative name resolves against the
                // current directory, which must be writable.
                String fileName = string.Format("temp{0}.xps", str);
                //打开XPS文档,并获取相关信息
                XpsDocument xpsDoc = new XpsDocument(sourceFile, FileAccess.Read);
                FixedDocumentSequence fixedDocSeq = xpsDoc.GetFixedDocumentSequence();// 获取文档

                //创建新XPS文档，文档写入器，写入器收集器
                Package xpsPackage = Package.Open(fileName, FileMode.Create);
                XpsDocument savedXpsDoc = new XpsDocument(xpsPackage);
                XpsDocumentWriter xpsSW = XpsDocument.CreateXpsDocumentWriter(savedXpsDoc);
                IXpsFixedDocumentSequenceReader xpsFixDocSeqReader = xpsDoc.FixedDocumentSequenceReader;
                // pt is a single object reused for every page. Orientation and media size set
                // while writing one page are still on it when the next page reads it.
                PrintTicket pt = xpsFixDocSeqReader.PrintTicket;
                SerializerWriterCollator serialCollator = xpsSW.CreateVisualsCollator(xpsFixDocSeqReader.PrintTicket,
                    xpsFixDocSeqReader.PrintTicket);
                // wSize is the size of this GDI+ font, and it fixes the pixel size of the rendered
                // watermark bitmap.
                System.Drawing.Font tempFont = new System.Drawing.Font("宋体", wSize, System.Drawing.FontStyle.Regular);

                double iWidth = 0;
                double iHeight = 0;
                
                foreach (DocumentReference pageRef in fixedDocSeq.References) //对文档的每一页进行处理。
                {
                    //获取xpd文件中关于文档部分信息
                    
                    FixedDocument doc = pageRef.GetDocument(false);
                    foreach (PageContent page in doc.Pages)
                    {
                        FixedPage fixedPage = page.GetPageRoot(false);
                        double width = fixedPage.Width;
                        double height = fixedPage.Height;
                        if (iHeight == 0 && iHeight == 0)
                        {
                            iHeight = height;
                            iWidth = width;
                        }

                        double resultDir = _direction;
                        if (_island)
                        {
                        }
                        // An angle of exactly 45 means "follow the page diagonal" and becomes
                        // atan2(height, width) in degrees. An 800 wide, 600 high page gives about
                        // 36.87; any other angle is used as given.
                        if (Math.Abs(_direction - 45f) < 0.0001)
                        {
                            resultDir = Math.Atan2(height, width) * 180 / System.Math.PI;
                        }
                        Size pageSize = new Size(width, height);
                        fixedPage.Measure(pageSize);
                        fixedPage.Arrange(new Rect(new Point(), pageSize));
                        // With layer 2 the watermark sits under the page, so the page background
                        // is made transparent to let it show through.
                        if (bWIsTop == 2)
                        {
                            fixedPage.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(0x00, 0x00, 0x00, 0x00));
                        }
                        fixedPage.UpdateLayout();
                        ContainerVisual container = new ContainerVisual();

                        // A new watermark visual is built for each page because the diagonal angle
                        // can differ between pages. wX and wY set its top-left corner on the page.
                        Visual waterMark = CreateWatermarkText(watermarkText, (int)_transparency,
                                                        (float)resultDir, wX, wY, tempFont);

                        //判断背板填充模式

                        if (fixedPage.Children.Count > 0 )
                        {
                            // A first child that is a Path filled with opaque white is treated as
                            // a page background and made transparent. This happens for either
                            // layer, and any other first child is left alone.
                            UIElement pageBack = fixedPage.Children[0];

                            if (pageBack != null)
                            {
                                    System.Windows.Shapes.Path path = pageBack as System.Windows.Shapes.Path;
                                    if (path != null)
                                    {
                                        SolidColorBrush brush = path.Fill as SolidColorBrush;
                                        if (brush != null)
                                        {
                                            if (brush.Color.R == 255 && brush.Color.G == 255 && brush.Color.B == 255 && brush.Color.A == 255)
                                            {
                                                path.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(0x00, 0x00, 0x00, 0x00));
                                            }
                                        }
                                    }
                                
                                
                            }
                        }
                       

                        // The child added later paints on top, so layer 2 puts the watermark under
                        // the content and any other value puts it over.
                        if (bWIsTop == 2)
                        {
                            container.Children.Add(waterMark);
                            container.Children.Add(fixedPage);
                        }
                        else
                        {
                            container.Children.Add(fixedPage);
                            container.Children.Add(waterMark);
                        }

                        if (pt != null)
                        {

                            // The media size is rebuilt from the ticket's name, width and height.
                            // If any of them is absent, Value throws and the method returns false.
                            System.Printing.PageMediaSize size = new System.Printing.PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value, pt.PageMediaSize.Width.Value, pt.PageMediaSize.Height.Value);
                            // A page wider than tall takes its own width and height and is marked
                            // landscape. Otherwise the ticket keeps its current size and is marked
                            // portrait.
                            if (height < width)
                            {
                                size = new System.Printing.PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value, width, height);
                                pt.PageOrientation = System.Printing.PageOrientation.Landscape;
                            }
                            else
                            {
                                pt.PageOrientation = System.Printing.PageOrientation.Portrait;
                            }
                            pt.PageMediaSize = size;
                            serialCollator.Write(container, pt);
                        }
                        else
                        {
                            // With no print ticket in the source, the page is written with the
                            // collator's default settings.
                            serialCollator.Write(container);
                        }

                    }
                }
                serialCollator.EndBatchWrite();

                //关闭XPS文档
                xpsPackage.Close();
                // Both documents are closed before the copy, because the source file cannot be
                // overwritten while it is still open.
                xpsDoc.Close();
                //删除原文件,使用打印文件替换它 
                System.IO.File.Copy(fileName, sourceFile, true);
                // The source is overwritten only after the temporary file is complete. A failure
                // before that point leaves the source unchanged and returns false.
                System.IO.File.Delete(fileName);
            }
            catch
            {
                return false;
            }
           
            return true;
        }
        /// <summary>
        /// 清理XPS文档中的水印
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="bWIsTop">水印层次，与AddFontWater相同：2为水印在内容下面，其它为在上面</param>
        public static bool ClearWater(string sourceFile, int bWIsTop)
        {
            try
            {
                // ClearWater uses the same temporary-file cycle as AddFontWater but writes each
                // page with its content alone.
                Guid guid = Guid.NewGuid();
                String str = guid.ToString();
                String fileName = string.Format("temp{0}.xps", str);
                //打开XPS文档,并获取相关信息
                XpsDocument xpsDoc = new XpsDocument(sourceFile, FileAccess.Read);
                FixedDocumentSequence fixedDocSeq = xpsDoc.GetFixedDocumentSequence();// 获取文档

                //创建新XPS文档，文档写入器，写入器收集器
                Package xpsPackage = Package.Open(fileName, FileMode.Create);
                XpsDocument savedXpsDoc = new XpsDocument(xpsPackage);
                XpsDocumentWriter xpsSW = XpsDocument.CreateXpsDocumentWriter(savedXpsDoc);
                IXpsFixedDocumentSequenceReader xpsFixDocSeqReader = xpsDoc.FixedDocumentSequenceReader;
                PrintTicket pt = xpsFixDocSeqReader.PrintTicket;
                SerializerWriterCollator serialCollator = xpsSW.CreateVisualsCollator(xpsFixDocSeqReader.PrintTicket,
                    xpsFixDocSeqReader.PrintTicket);

                double iWidth = 0;
                double iHeight = 0;
                foreach (DocumentReference pageRef in fixedDocSeq.References) //对文档的每一页进行处理。
                {
                    //获取xpd文件中关于文档部分信息
                    FixedDocument doc = pageRef.GetDocument(false);
                    foreach (PageContent page in doc.Pages)
                    {
                        FixedPage fixedPage = page.GetPageRoot(false);
                        double width = fixedPage.Width;
                        double height = fixedPage.Height;
                        if (iHeight == 0 && iHeight == 0)
                        {
                            iHeight = height;
                            iWidth = width;
                        }
                        Size pageSize = new Size(width, height);
                        fixedPage.Measure(pageSize);
                        fixedPage.Arrange(new Rect(new Point(), pageSize));
                        // AddFontWater draws the watermark first when it goes under the page
                        // (bWIsTop 2) and last otherwise, so that child is removed. A page with no
                        // children throws, so the method returns false before the source file is
                        // replaced.
                        fixedPage.Children.RemoveAt(bWIsTop == 2 ? 0 : fixedPage.Children.Count - 1); //移除水印
                        fixedPage.UpdateLayout();
                        ContainerVisual container = new ContainerVisual();

                        container.Children.Add(fixedPage);

                        if (pt != null)
                        {

                            // Here the media size is always the ticket's own size, with no
                            // landscape handling, so every page is written with the ticket's
                            // dimensions.
                            System.Printing.PageMediaSize size = new System.Printing.PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value, pt.PageMediaSize.Width.Value, pt.PageMediaSize.Height.Value);
                            pt.PageMediaSize = size;
                            serialCollator.Write(container, pt);
                        }
                        else
                        {
                            serialCollator.Write(container);
                        }

                    }
                }
                serialCollator.EndBatchWrite();

                //关闭XPS文档
                xpsPackage.Close();
                xpsDoc.Close();
                //删除原文件,使用打印文件替换它 
                System.IO.File.Copy(fileName, sourceFile, true);
                System.IO.File.Delete(fileName);
            }
            catch
            {
                return false;
            }
           
            return true;
        }

        private static Visual CreateWatermarkText(String strdata, int nTransparency,
                                                    float fAngle, float fx, float fy, System.Drawing.Font font)
        {
            // Text becomes a bitmap, which is rotated, given scaled alpha and turned into an
            // ImageSource. The image is drawn at fx, fy, and the rotated bitmap's pixel width and
            // height are used as its size in device-independent units.
            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                //文字插入到bitmap中并进行相关操作
                System.Drawing.Bitmap bitMap = KiRotate(CharToBitmap(strdata,
                                                                       nTransparency, font), fAngle);

                // ChangeAlpha takes a factor from 0 to 1, so a transparency of 30 becomes 0.3.
                bitMap = ChangeAlpha(bitMap, nTransparency * 1f / 100);
                //转化为ImageSource
                ImageSource imgSource = ChangeBitmapToImageSource(bitMap);
                drawingContext.DrawImage(imgSource, new Rect(fx, fy, bitMap.Width, bitMap.Height));
            }

            return drawingVisual;
        }
        private static System.Drawing.Bitmap CharToBitmap(String str,
                                                            int nTransparency, System.Drawing.Font font)
        {
            //根据字体大小计算出size.
            System.Drawing.Size size = System.Windows.Forms.TextRenderer.MeasureText(str, font);
            // TextRenderer.MeasureText gives the size the bitmap needs to hold the string drawn at
            // 0,0. A new bitmap starts fully transparent, so only the drawn text carries colour.
            System.Drawing.Bitmap bit = new System.Drawing.Bitmap(size.Width, size.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bit);
            //设置颜色，实现伪透明
            System.Drawing.Color backgroundColor = System.Drawing.Color.FromArgb(255, 0, 0, 0);


            // The text is drawn in opaque black. Transparency is applied afterwards by
            // ChangeAlpha, not here.
            g.DrawString(str, font, new System.Drawing.SolidBrush(backgroundColor),
                        new System.Drawing.PointF(0, 0));
            g.Save();
            g.Dispose();

            return bit;
        }

        private static Visual CreateWatermarkImage(System.Drawing.Bitmap bitSource,
                                                    float nTransparency, float fAngle, float fx, float fy, float fwidth,
                                                    float fheight)
        {
            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                //文字插入到bitmap中并进行相关操作
                System.Drawing.Bitmap bitMap = KiRotate(bitSource, fAngle);

                //转化为ImageSource
                ImageSource imgSource = ChangeBitmapToImageSource(bitMap);
                // The rotated image is stretched to fwidth × fheight, so the size the caller works
                // out decides the final proportions.
                drawingContext.DrawImage(imgSource, new Rect(fx, fy, fwidth, fheight));
            }

            // Opacity here acts on the whole visual: a value of 40 draws the image at 0.4 opacity
            // and leaves its pixel alpha unchanged.
            drawingVisual.Opacity = nTransparency * 1f / 100;

            return drawingVisual;
        }

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        //使用Icon.GetHicon转化图片应该特别注意：icon只是能转化44*44以内的图片，
        //所以想转化为ImageSource还是只能使用GetHbitmap
        private static ImageSource ChangeBitmapToImageSource(System.Drawing.Bitmap bitmap)

        {

            // GetHbitmap creates a GDI bitmap handle that the caller owns.
            // CreateBitmapSourceFromHBitmap copies its pixels into a WPF bitmap, and DeleteObject
            // then releases the handle; without that call each conversion keeps one GDI object.
            IntPtr iptr = bitmap.GetHbitmap();
            ImageSource wpfBitmap = Imaging.CreateBitmapSourceFromHBitmap(
                    iptr, IntPtr.Zero, Int32Rect.Empty,
                    System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            DeleteObject(iptr);


            return wpfBitmap;
        }

        /// <summary>
        /// 图片旋转
        /// </summary>
        /// <param name="bmp">图片对象</param>
        /// <param name="angle">旋转角度</param>
        /// <returns>旋转后的图片</returns>
        private static System.Drawing.Bitmap KiRotate(System.Drawing.Bitmap bmp, float angle)
        {
            // The source is copied into a canvas two pixels larger in each direction, offset by
            // one pixel, before it is rotated.
            int w = (bmp.Width + 2);
            int h = (bmp.Height + 2);
            System.Drawing.Bitmap tmp = new System.Drawing.Bitmap(w, h);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(tmp);
            g.DrawImageUnscaled(bmp, 1, 1);
            g.Dispose();

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();          
            path.AddRectangle(new System.Drawing.RectangleF(0f, 0f, w, h));
            System.Drawing.Drawing2D.Matrix mtrx = new System.Drawing.Drawing2D.Matrix();
            mtrx.Rotate(angle);
            // GetBounds under the rotation matrix gives the box that holds the rotated, padded
            // image. A 102 × 22 canvas turned by 90 degrees gives a box 22 wide and 102 high
            // starting at x = -22.
            System.Drawing.RectangleF rct = path.GetBounds(mtrx);

            // The bitmap size comes from the float bounds cast to int, so fractions are dropped.
            System.Drawing.Bitmap dst = new System.Drawing.Bitmap((int)rct.Width, (int)rct.Height);
            g = System.Drawing.Graphics.FromImage(dst);
            // Rotation turns about the top-left corner. Translating by -X and -Y moves the box to
            // the origin; in the 90 degree case the drawing shifts 22 pixels right so nothing
            // lands at a negative x.
            g.TranslateTransform(-rct.X, -rct.Y);
            g.RotateTransform(angle);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.DrawImageUnscaled(tmp, 0, 0);
            g.Dispose();

            tmp.Dispose();

            return dst;
        }

        private static System.Drawing.Bitmap ChangeAlpha(System.Drawing.Bitmap bitmap, float nTransparency)
        {
            System.Drawing.Bitmap dst = new System.Drawing.Bitmap(bitmap.Width, bitmap.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(dst);

            // Only the alpha row is scaled, so colours are kept and each pixel's alpha is
            // multiplied by nTransparency. An opaque pixel at 0.3 ends near 76 of 255.
            float[][] floatColorMatrix = 
                           {
                               new float[] {1.0f,  0,  0,    0, 0},
                               new float[] {0, 1.0f,  0,    0, 0},
                               new float[] {0,  0,    1.0f, 0, 0},
                               new float[] {0,  0,    0,     nTransparency, 0}, //透明度，度量在0~1之间，为1则不透明
                               new float[] {0,  0,    0,    0, 1},
                           };

            System.Drawing.Imaging.ColorMatrix newColorMatrix = new System.Drawing.Imaging.ColorMatrix(floatColorMatrix);
            System.Drawing.Imaging.ImageAttributes imgAttr = new System.Drawing.Imaging.ImageAttributes();
            imgAttr.SetColorMatrix(newColorMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default,
                                    System.Drawing.Imaging.ColorAdjustType.Bitmap);
            // The image is drawn at its own size, so the result has the same dimensions as the
            // input.
            g.DrawImage(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height),
                                0, 0, bitmap.Width, bitmap.Height, System.Drawing.GraphicsUnit.Pixel, imgAttr);

            return dst;
        }


        /// <summary>
        /// 添加图片水印[]
        /// </summary>
        /// <param name="inputfilepath">原XPS文档的路径名称</param>
        /// <param name="modelPicName">插入图片的名称</param>
        /// <param name="degreesNum">插入图片的旋转度数</param>
        /// <param name="x">插入图片的横坐标位置</param>
        /// <param name="y">插入图片的纵坐标位置</param>
        /// <param name="isDuplex">是否支持双面打印</param>
        /// <param name="precentNum">插入图片的缩放比</param>
        /// <param name="grayNum">插入图片的灰度值</param>
        public static bool AddImageWater(string inputfilepath, string modelPicName, float degreesNum, int x, int y, bool isDuplex, int precentNum, int grayNum, int watermarkImageTop)
        {
            Package fileParser = null;
            // A missing input returns false before any temporary file is created.
            if (!File.Exists(inputfilepath))
            {
                return false;
            }
            // grayNum works as an opacity percentage. It is clamped to 0..100 and divided by 100
            // in CreateWatermarkImage.
            try
            {
                //百分度
                if (grayNum > 100)
                {
                    grayNum = 100;
                }
                else if (grayNum < 0)
                {
                    grayNum = 0;
                }
                Guid guid = Guid.NewGuid();
                String str = guid.ToString();
                String fileName = string.Format("temp{0}.xps", str);

                //打开XPS文档,并获取相关信息
                XpsDocument xpsDoc = new XpsDocument(inputfilepath, FileAccess.ReadWrite);
                FixedDocumentSequence fixedDocSeq = xpsDoc.GetFixedDocumentSequence();// 获取文档
                System.Drawing.Bitmap bitMap = new System.Drawing.Bitmap(modelPicName);
                //根据界面设置的缩放比例重新计算
                float newBitWidth = bitMap.Width * precentNum * 1f / 100;
                // precentNum scales both sides as a percentage: a 200 × 100 image at 50 gives a
                // 100 × 50 box.
                float newBitHeight = bitMap.Height * precentNum * 1f / 100;

                //根据图片的旋转角度重新计算旋转后的高度和宽度
                if (Math.Abs(degreesNum - 90f) < 0.0001)
                {
                    // At exactly 90 degrees the box swaps width and height to match the turned
                    // image.
                    float tempFloat = newBitWidth;
                    newBitWidth = newBitHeight;
                    newBitHeight = tempFloat;
                }
                else if (Math.Abs(degreesNum - 45f) < 0.0001)
                {
                    //计算对角线
                    double dDuijiaoxian = Math.Sqrt(newBitWidth * newBitWidth + newBitHeight * newBitHeight);
                    //求出角度
                    double dRad = Math.Asin(newBitWidth / dDuijiaoxian);
                    //转换为角度
                    degreesNum = (float)(dRad * 180 / Math.PI);
                    // At exactly 45, the angle becomes the one whose sine is width over diagonal.
                    // The box becomes twice width × cos of that angle, by the diagonal. A 300 ×
                    // 400 image gives diagonal 500, about 36.87 degrees and a 480 × 500 box; a 100
                    // × 100 image stays at 45 with a box of about 141.4 on each side. Other angles
                    // keep the scaled size, and the rotated bitmap is stretched into it.
                    newBitWidth = (float)(Math.Cos(dRad) * newBitWidth * 2);
                    newBitHeight = (float)dDuijiaoxian;
                }

                //创建新XPS文档，文档写入器，写入器收集器
                fileParser = Package.Open(fileName, FileMode.Create);
                XpsDocument savedXpsDoc = new XpsDocument(fileParser);
                XpsDocumentWriter xpsSW = XpsDocument.CreateXpsDocumentWriter(savedXpsDoc);
                IXpsFixedDocumentSequenceReader xpsFixDocSeqReader = xpsDoc.FixedDocumentSequenceReader;
                PrintTicket pt = xpsFixDocSeqReader.PrintTicket;
                SerializerWriterCollator serialCollator = xpsSW.CreateVisualsCollator(xpsFixDocSeqReader.PrintTicket,
                    xpsFixDocSeqReader.PrintTicket);

                // 获取打印纸张的高度和宽度
                bool Horizontal = false;
                int nPageNo = 1;

                double iWidth = 0;
                double iHeight = 0;

                foreach (DocumentReference pageRef in fixedDocSeq.References) //对文档的每一页进行处理。
                {
                    //获取xpd文件中关于文档部分信息
                    FixedDocument doc = pageRef.GetDocument(false);
                    foreach (PageContent page in doc.Pages)
                    {
                        FixedPage fixedPage = page.GetPageRoot(false);
                        double width = fixedPage.Width;
                        double height = fixedPage.Height;
                        // Orientation is decided per page from its own width and height and drives
                        // the ticket settings below.
                        if (height < width)
                        {
                            Horizontal = true;
                        }
                        else
                        {
                            Horizontal = false;
                        }
                        if (iHeight == 0 && iWidth == 0)
                        {
                            iWidth = width;
                            iHeight = height;
                        }


                        //确保在按比例缩放之后页面大小不变
                        Size pageSize = new Size(width, height);
                        fixedPage.Measure(pageSize);
                        fixedPage.Arrange(new Rect(new Point(0, 0), pageSize));

                        // With layer 2 the watermark goes under the page, so the page background
                        // is made transparent.
                        if (watermarkImageTop == 2)
                        {
                            fixedPage.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(0x00, 0x00, 0x00, 0x00));
                        }
                        fixedPage.UpdateLayout();
                   
                        //新的容器容纳摄制后的fixedPage 和 alphaDrawingVisual 
                        ContainerVisual container = new ContainerVisual();
                        Rect rect = container.DescendantBounds;

                        // The source bitmap is rotated again and a new visual is built for every
                        // page, at the same position, size and opacity.
                        Visual waterMark = CreateWatermarkImage(bitMap, grayNum, (float)degreesNum, x, y, newBitWidth, newBitHeight);

                       
                        if (fixedPage.Children.Count > 0)
                        {
                            // As in AddFontWater, an opaque white Path as the first child is made
                            // transparent whatever the layer.
                            UIElement pageBack = fixedPage.Children[0];

                            if (pageBack != null)
                            {
                                    System.Windows.Shapes.Path path = pageBack as System.Windows.Shapes.Path;
                                    if (path != null)
                                    {
                                        SolidColorBrush brush = path.Fill as SolidColorBrush;
                                        if (brush != null)
                                        {
                                            if (brush.Color.R == 255 && brush.Color.G == 255 && brush.Color.B == 255 && brush.Color.A == 255)
                                            {
                                                path.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(0x00, 0x00, 0x00, 0x00));
                                            }
                                        }
                                    }

                            }
                        }
                        fixedPage.UpdateLayout();
                        // The later child paints on top, so layer 2 puts the image under the
                        // content.
                        if (watermarkImageTop == 2)
                        {
                            container.Children.Add(waterMark);
                            container.Children.Add(fixedPage);
                        }
                        else
                        {
                            container.Children.Add(fixedPage);
                            container.Children.Add(waterMark);
                        }
                        nPageNo++;



                        if (pt != null)
                        {

                            System.Printing.PageMediaSize size = new System.Printing.PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value, pt.PageMediaSize.Width.Value, pt.PageMediaSize.Height.Value);
                            if (Horizontal)
                            {
                                // A landscape page uses its own width and height as the media
                                // size. A portrait page keeps whatever size the shared ticket
                                // already holds.
                                size = new System.Printing.PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value, width, height);
                                pt.PageOrientation = System.Printing.PageOrientation.Landscape;
                            }
                            else
                            {
                                pt.PageOrientation = System.Printing.PageOrientation.Portrait;
                            }
                            pt.PageMediaSize = size;
                            serialCollator.Write(container, pt);
                        }
                        else
                        {
                            serialCollator.Write(container);
                        }
                    }
                }
                serialCollator.EndBatchWrite();
                // The output package must be closed before it is copied over the source.
                fileParser.Close();


                xpsDoc.Close();


                //删除原文件,使用打印文件替换它            
                System.IO.File.Copy(fileName, inputfilepath, true);
                //删除临时文件
                System.IO.File.Delete(fileName);
            }
            catch 
            {
                return false;
            }
            finally
            {
                // Because the finally block runs on every path, the output package is also closed
                // when an exception stops the method after the package was opened.
                if (fileParser != null)
                {
                    fileParser.Close();
                }
            }
            
            return true;
        }


        private static System.Windows.Media.ImageSource getImageSource()
        {
            System.Drawing.Bitmap bitMap = new System.Drawing.Bitmap(@"E:\sample\添加水印\bin\x86\Debug\cat.jpg");

            //转化为ImageSource
            ImageSource imgSource = ChangeBitmapToImageSource(bitMap);
            return imgSource;
        }

        #region  XPS操作
        /// <summary>
        /// 获得XPS的页数
        /// </summary>
        /// <param name="strPath">XPS路径</param>
        /// <returns></returns>
        public static int GetDocumentCount(string strPath)
        {
            // -1 is returned when the file cannot be opened or read.
            int nCount = -1;
            try
            {
                //打开XPS文档,并获取相关信息
                XpsDocument xpsDoc = new XpsDocument(strPath, FileAccess.Read);
                FixedDocumentSequence inDocSeq = xpsDoc.GetFixedDocumentSequence();// 获取文档
                // PageCount covers every document in the sequence, not only the first.
                nCount = inDocSeq.DocumentPaginator.PageCount;

                //关闭XPS文档
                xpsDoc.Close();
            }
            catch
            {
                nCount = -1;
            }

            return nCount;
        }

        /// <summary>
        /// XPS转文本
        /// </summary>
        /// <param name="strXpsPath"></param>
        /// <returns></returns>
        public static string XpsToText(string strXpsPath)
        {
       
            try
            {
                // A missing file and any failure both return an empty string, so an empty result
                // does not tell "no text" from an error. Failures are also logged.
                if (!File.Exists(strXpsPath))
                {
                    return "";
                }
                string returnStr = "";
                XpsDocument xpsDocument = new XpsDocument(strXpsPath, FileAccess.Read);
                IXpsFixedDocumentSequenceReader docSeqReader = xpsDocument.FixedDocumentSequenceReader;
                // Only the first fixed document in the sequence is read, and later documents add
                // no text.
                IXpsFixedDocumentReader docReader = docSeqReader.FixedDocuments[0];

                StringBuilder stringBuilder = new StringBuilder();
                for (int i = 0; i < docReader.FixedPages.Count; i++)
                {
                    IXpsFixedPageReader fp = docReader.FixedPages[i];
                    XmlReader xr = fp.XmlReader;

                    if (xr != null)
                    {
                        while (xr.Read())
                        {
                            // Text comes from the UnicodeString attribute of each Glyphs element,
                            // in page XML order. Glyphs without that attribute add nothing.
                            if (xr.Name == "Glyphs")
                            {
                                if (xr.HasAttributes)
                                {
                                    if (xr.GetAttribute("UnicodeString") != null)
                                    {
                                        stringBuilder.Append(xr.GetAttribute("UnicodeString"));
                                        // AppendLine("\n") writes "\n" and then the environment
                                        // newline, so each run's text is followed by two line
                                        // breaks.
                                        stringBuilder.AppendLine("\n");
                                    }
                                }
                            }
                        }
                    }
                                    
                }
                returnStr = stringBuilder.ToString();
                xpsDocument.Close();
                return returnStr;
            }
            catch 
            {
                LogHelper.WriteLog("从XPS获取文本失败!");
                return "";
               
            }
         
        }
        #endregion
    }
}
