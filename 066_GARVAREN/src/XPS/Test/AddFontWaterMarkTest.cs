/*
 * Stamps a watermark onto every page of an XPS document and serializes the result as a new XPS
 * package. Each source FixedPage is laid out at its own size, given an extra rectangle filled with
 * an image brush, wrapped in a ContainerVisual and written through a visuals collator together
 * with the source print ticket. AddFontWater builds the brush from rendered text and also adds a
 * large diagonal text visual, while AddImageWater builds it from a picture file and copies the
 * result back over the input. The brush comes from a GDI+ pipeline: draw, rotate, scale alpha,
 * then convert to a WPF ImageSource. One PrintTicket object is shared by all pages and changed
 * before each write, and EndBatchWrite must run before the new package is closed.
 */
using System;
using System.IO;
using System.IO.Packaging;
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace GARVAREN.XPS.Test
{
    /// <summary>
    /// Static helpers only; nothing is kept between calls apart from the objects passed along
    /// inside each call.
    /// </summary>
    class AddFontWaterMarkTest
    {
        /// <summary>
        /// wX and wY are the top-left offset of the watermark rectangle in page units, wSize is the
        /// GDI+ font size in points, _direction is the rotation in degrees, _transparency is an
        /// alpha percentage (0 to 100), and bWIsTop equal to 1 puts the watermark above the page
        /// content, any other value below it.
        /// </summary>
        public static void AddFontWater(string sourceFile, string watermarkText, bool wIs, float wX, float wY, float wSize,
            bool _island, float _direction, float _transparency, int bWIsTop, bool _isDuplex)
        {
            string sourceXpsPath = sourceFile;
            string OutXpsPath = @"D:\temp.xps";

            // A missing source file ends the call before any output package is created.
            if (!File.Exists(sourceXpsPath))
            {
                return;
            }

            // The source stays open for the whole loop because its pages are loaded lazily and the
            // collator reads from them; the using block closes it after the new package is closed.
            using (XpsDocument doc = new XpsDocument(sourceXpsPath, FileAccess.Read))
            {
                FixedDocumentSequence fds = doc.GetFixedDocumentSequence();

                // FileMode.Create replaces any file already at the output path.
                Package xpsPackageNew = Package.Open(OutXpsPath, FileMode.Create);
                XpsDocumentWriter xpsdwNew = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(xpsPackageNew));
                IXpsFixedDocumentSequenceReader fdsr = doc.FixedDocumentSequenceReader;
                PrintTicket pt = fdsr.PrintTicket;
                // The sequence print ticket is passed for both the sequence and document level,
                // and batch mode lets each page be written as a separate visual until
                // EndBatchWrite.
                SerializerWriterCollator visualsCollator = xpsdwNew.CreateVisualsCollator(fdsr.PrintTicket, fdsr.PrintTicket);

                // Orientation is taken once from the sequence ticket and applied to every page,
                // not read per page.
                bool IsLandscape = false;
                if (pt != null && pt.PageOrientation == PageOrientation.Landscape)
                {
                    IsLandscape = true;
                }

                // The same font object is reused for every page, for both measuring and drawing
                // the text bitmap.
                System.Drawing.Font fonts = new System.Drawing.Font("宋体", wSize, System.Drawing.FontStyle.Regular);
                int num = 1;
                if (fds == null) return;
                foreach (DocumentReference dr in fds.References)
                {
                    // Passing false asks for the already loaded document instead of forcing a
                    // reload.
                    FixedDocument fd = dr.GetDocument(false);

                    foreach (PageContent pgSource in fd.Pages)
                    {
                        if (pgSource == null)
                        {
                            continue;
                        }

                        // Pages that are null or have no root are skipped and never written, so
                        // the output can hold fewer pages than the source.
                        FixedPage page = pgSource.GetPageRoot(false);
                        if (page == null)
                        {
                            continue;
                        }                   
                        double width = page.Width;
                        double heigth = page.Height;
                        Size sizeNew = new Size(width, heigth);                      

                        // The page is measured and arranged at its declared Width and Height so it
                        // has a layout before being placed in the visual tree and serialized.
                        page.Measure(sizeNew);
                        page.Arrange(new Rect(new Point(), sizeNew));
                        page.UpdateLayout();

                        ContainerVisual containerVisual = new ContainerVisual();
                        containerVisual.Children.Add(page);
                        {
                            double xWaterMark = wX;
                            double yWaterMark = wY;
                            int waterWidth = 0;
                            int waterHeigth = 0;
                            // The brush is rebuilt for every page; the out values are the pixel
                            // size of the rotated bitmap, e.g. a 200x40 text bitmap padded to
                            // 202x42 and rotated 45° gives about 172x172.
                            ImageBrush brush = createBrush(watermarkText, (int)_transparency, fonts, _direction, out waterWidth, out waterHeigth);

                            double wRect = waterWidth;
                            double hRect = waterHeigth;

                            // Sizing the rectangle to the rotated bitmap keeps the brush image at
                            // its natural proportions.
                            UIElement graphic = CreateRectangle(xWaterMark, yWaterMark, wRect, hRect, brush);
                            // This second visual is added to the container after the page, so its
                            // diagonal text is drawn over the page whatever bWIsTop says.
                            Visual v2 = CreateWatermark3(width, heigth, watermarkText);
                            containerVisual.Children.Add(v2);
                            // Children later in the collection draw on top: Add places the
                            // rectangle over existing content, Insert at index 0 places it
                            // beneath.
                            if (bWIsTop == 1)
                            {
                                page.Children.Add(graphic);
                            }
                            else
                                page.Children.Insert(0, graphic);
                                                      
                            // Laying the page out again gives the newly added rectangle its size
                            // and position before the page is written.
                            page.UpdateLayout();                                                       
                            num += 1;

                            // The same ticket object is changed for each page and passed with it.
                            // A media size without a name is given only a width and height.
                            if (pt != null)
                            {
                                PageMediaSize pms = pt.PageMediaSize;
                                if (IsLandscape)
                                {
                                    // In landscape the paper size is replaced with the page's own
                                    // width and height, keeping the named size when the ticket has
                                    // one.
                                    pms = (pms != null && pms.PageMediaSizeName.HasValue)
                                        ? new PageMediaSize(pms.PageMediaSizeName.Value, width, heigth)
                                        : new PageMediaSize(width, heigth);
                                    pt.PageOrientation = PageOrientation.Landscape;
                                }
                                else
                                {
                                    pt.PageOrientation = PageOrientation.Portrait;
                                }

                                // If the ticket has no media size and the page is portrait, pms
                                // stays null and the ticket's media size is left as it was.
                                if (pms != null) pt.PageMediaSize = pms;
                                visualsCollator.Write(containerVisual, pt);
                            }
                            else
                            {
                                visualsCollator.Write(containerVisual);
                            }                                                
                        }                       
                    }
                }

                // Closing the batch completes the document sequence; it has to come before the
                // package is closed or the output lacks its final parts.
                visualsCollator.EndBatchWrite();
                xpsPackageNew.Close();
            }           
        }

        /// <summary>
        /// Text is turned into an opaque bitmap, rotated by fAngle, then its alpha is scaled by
        /// nTransparency/100, e.g. 40 gives a factor of 0.4; the out sizes are those of the rotated
        /// bitmap.
        /// </summary>
        private static System.Windows.Media.ImageBrush createBrush(string strdata, int nTransparency, System.Drawing.Font font, float fAngle, out int width, out int heigth)
        {
            System.Drawing.Bitmap bitmap = CharToBitmap(strdata, nTransparency, font);
            System.Drawing.Bitmap bitmapNew = KiRotate(bitmap, fAngle);
            bitmapNew = ChangeAlpha(bitmapNew, nTransparency * 1.0f / 100);
            width = bitmapNew.Width;
            heigth = bitmapNew.Height;
            System.Windows.Media.ImageSource imageSource = ChangeBitmapToImageSource(bitmapNew);
            System.Windows.Media.ImageBrush brushNew = new ImageBrush(imageSource);
            return brushNew;
        }

        private static System.Windows.Media.ImageSource ChangeBitmapToImageSource(System.Drawing.Bitmap bitmap)
        {
            // GetHbitmap allocates a GDI object the garbage collector does not track, so it is
            // released with DeleteObject once the BitmapSource has been created from it.
            IntPtr ip = bitmap.GetHbitmap();
            System.Windows.Media.ImageSource bitmapSource =
                System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(ip, IntPtr.Zero, System.Windows.Int32Rect.Empty,
                System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            DeleteObject(ip);
            return bitmapSource;
        }

        /// <summary>
        /// Native GDI call used only to free the HBITMAP made in ChangeBitmapToImageSource.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// create a bitmap by char 
        /// </summary>
        /// <param name="str"></param>
        /// <param name="nTransparency"></param>
        /// <returns></returns>
        private static System.Drawing.Bitmap CharToBitmap(string str,int nTransparency, System.Drawing.Font font)
        {
            // The bitmap is sized from TextRenderer's measurement of the string with this font,
            // and the text is then drawn at its top-left corner.
            System.Drawing.Size charSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);

            // A new Bitmap defaults to 32-bit ARGB with transparent pixels, so only the glyphs
            // become visible in the brush.
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(charSize.Width, charSize.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap);

            System.Drawing.Color c = System.Drawing.Color.FromArgb(255, 0, 0, 0);//此处的255随意写 莫当真。//设置颜色  用做文字覆盖水印    

            // The text is drawn fully opaque; its final transparency is applied later by
            // ChangeAlpha.
            g.DrawString(str, font,new System.Drawing.SolidBrush(c), new System.Drawing.PointF(0, 0));
            g.Save();
            g.Dispose();
            return bitmap;
        }

        /// <summary>
        /// 旋转图片 
        /// </summary>
        /// <param name="bmp">原图Bitmap对象</param>
        /// <param name="angle">旋转角度</param>
        /// <returns>旋转后的Bitmap对象</returns>
        private static System.Drawing.Bitmap KiRotate(System.Drawing.Bitmap bmp, float angle)
        {
            // A one-pixel border is added on each side before rotating, e.g. 200x40 becomes
            // 202x42.
            int w = bmp.Width + 2;//输出图片宽度
            int h = bmp.Height + 2;//输出图片高度

            System.Drawing.Bitmap tmp = new System.Drawing.Bitmap(w, h);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(tmp);
            g.DrawImageUnscaled(bmp, 1, 1);
            g.Dispose();

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            // The bounds of the padded rectangle after rotation about the origin give the size of
            // the output bitmap; at 90° a 202x42 rectangle gives bounds from x -42 to 0 and a
            // 42x202 size.
            path.AddRectangle(new System.Drawing.RectangleF(0f, 0f, w, h));
            System.Drawing.Drawing2D.Matrix mtrx = new System.Drawing.Drawing2D.Matrix();
            mtrx.Rotate(angle);
            System.Drawing.RectangleF rct = path.GetBounds(mtrx);

            // The bounding size is truncated to whole pixels.
            System.Drawing.Bitmap dst = new System.Drawing.Bitmap((int)rct.Width, (int)rct.Height);
            g = System.Drawing.Graphics.FromImage(dst);
            // GDI+ prepends transforms, so points are rotated first and then shifted by -rct.X,
            // -rct.Y, which moves the rotated image exactly into the positive bounds computed
            // above.
            g.TranslateTransform(-rct.X, -rct.Y);
            g.RotateTransform(angle);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.DrawImageUnscaled(tmp, 0, 0);
            g.Dispose();
            tmp.Dispose();

            return dst;
        }
        /// <summary>
        /// The color matrix keeps red, green and blue unchanged and multiplies each pixel's alpha
        /// by nTransparency, e.g. 0.3 turns alpha 255 into about 76; 0 makes the image invisible
        /// and 1 leaves it unchanged.
        /// </summary>
        private static System.Drawing.Bitmap ChangeAlpha(System.Drawing.Bitmap bitmap, float nTransparency)
        {
            System.Drawing.Bitmap bmpOut = new System.Drawing.Bitmap(bitmap.Width, bitmap.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmpOut);
            float[][] ptsArray ={
                                        new float[] {1, 0, 0, 0, 0},
                                        new float[] {0, 1, 0, 0, 0},
                                        new float[] {0, 0, 1, 0, 0},
                                        new float[] {0, 0, 0, nTransparency, 0},
                                        new float[] {0, 0, 0, 0, 1}
                                      };
            System.Drawing.Imaging.ColorMatrix clrMatrix = new System.Drawing.Imaging.ColorMatrix(ptsArray);
            System.Drawing.Imaging.ImageAttributes imgAttributes = new System.Drawing.Imaging.ImageAttributes();
            imgAttributes.SetColorMatrix(clrMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);

            g.DrawImage(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, System.Drawing.GraphicsUnit.Pixel, imgAttributes);

            return bmpOut;
        }
        /// <summary>
        /// Position is expressed only through the left and top margin, in WPF device-independent
        /// units of 1/96 inch.
        /// </summary>
        private static System.Windows.Shapes.Rectangle CreateRectangle(double x, double y, double width, double height, System.Windows.Media.Brush color)
        {
            System.Windows.Shapes.Rectangle rect = new System.Windows.Shapes.Rectangle();
            rect.Margin = new System.Windows.Thickness(x, y, 0, 0);
            rect.Height = height;
            rect.Width = width;
            rect.Fill = color;
            return rect;
        }

        /// <summary>
        /// Same rotate-then-fade pipeline as createBrush but for an existing bitmap; the out values
        /// report the size of the input bitmap, not the rotated one.
        /// </summary>
        private static System.Windows.Media.ImageBrush createImageBrush(System.Drawing.Bitmap bitmap, int nTransparency, float fAngle, out int width, out int heigth)
        {
            System.Drawing.Bitmap bitmapNew = KiRotate(bitmap, fAngle);
            bitmapNew = ChangeAlpha(bitmapNew, nTransparency * 1.0f / 100);

            System.Windows.Media.ImageSource imageSource = ChangeBitmapToImageSource(bitmapNew);
            System.Windows.Media.ImageBrush brushNew = new ImageBrush(imageSource);
            width = bitmap.Width;
            heigth = bitmap.Height;

            return brushNew;
        }

        /// <summary>
        /// Adds an image watermark to every page and replaces the input file with the result;
        /// returns false if any step throws, true otherwise. grayNum is the alpha percentage,
        /// precentNum scales the picture, degreesNum rotates it, and watermarkImageTop 1 puts it
        /// above the content while other values put it beneath.
        /// </summary>
        public static bool AddImageWater(string inputfilepath, string modelPicName, float degreesNum, int x, int y,bool isDuplex,int precentNum, int grayNum, int watermarkImageTop)
        {
            try
            {
                // The alpha percentage is clamped to 0..100 so the ChangeAlpha factor stays
                // between 0 and 1.
                if (grayNum > 100)
                {
                    grayNum = 100;
                }
                else if (grayNum < 0)
                {
                    grayNum = 0;
                }
                Guid guid = Guid.NewGuid();
                String guidstr = guid.ToString();
                // 为了避免和本地的文件进行重名，我们添加了guid字符串
                String newXpsPath = String.Format("temp{0}.xps", guidstr);
                // Opened for read and write; it must be closed before File.Copy can overwrite it.
                XpsDocument xpsDocument = new XpsDocument(inputfilepath, FileAccess.ReadWrite);
                FixedDocumentSequence fixedDocumentSequence = xpsDocument.GetFixedDocumentSequence();
                System.Drawing.Bitmap markeImage = new System.Drawing.Bitmap(modelPicName);

                // The rectangle size is the picture size scaled by the percentage, e.g. a 400x200
                // picture at 50 gives 200x100.
                float width = markeImage.Width * precentNum * 1.0f / 100;
                float heigth = markeImage.Height * precentNum * 1.0f / 100;

                // At 90° the rectangle swaps width and height to match the turned picture.
                if (Math.Abs(degreesNum - 90) < 0.0001)
                {
                    float tmp = width;
                    width = heigth;
                    heigth = tmp;
                }
                else if (Math.Abs(degreesNum - 45) < 0.0001)
                {
                    // At 45° the rotation is replaced by asin(width/diagonal) and the rectangle is
                    // resized: for 200x100 the diagonal is about 223.6, the angle about 63.4°, the
                    // width 2·cos·200 ≈ 178.9 and the height 223.6. Other angles keep the scaled
                    // size.
                    double tmp = Math.Sqrt(width * width + heigth * heigth);
                    double circleAngle = Math.Asin(width / tmp);
                    degreesNum = (float)(circleAngle * 180 / Math.PI);
                    double tmp1 = Math.Cos(circleAngle) * width * 2;

                    width = (float)tmp1; heigth = (float)tmp;
                }
               
                // The temporary package is created in the current working directory under the
                // GUID-based name.
                Package xpsPackageNew = Package.Open(newXpsPath, FileMode.Create);
                XpsDocumentWriter xpsdwNew = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(xpsPackageNew));
                IXpsFixedDocumentSequenceReader fdsr = xpsDocument.FixedDocumentSequenceReader;
                PrintTicket pt = fdsr.PrintTicket;
                SerializerWriterCollator visualsCollator = xpsdwNew.CreateVisualsCollator(fdsr.PrintTicket, fdsr.PrintTicket);

                bool IsLandscape = false;
                if (pt != null && pt.PageOrientation == PageOrientation.Landscape)
                {
                    IsLandscape = true;
                }

                int num = 1;
                // The first page's size is recorded once and used as the landscape media size for
                // every page.
                double firstPageWidth = 0, firtPageHeigth=0;
                foreach (DocumentReference dr in fixedDocumentSequence.References)
                {
                    FixedDocument fd = dr.GetDocument(false);

                    foreach (PageContent pgSource in fd.Pages)
                    {
                        FixedPage page = pgSource.GetPageRoot(false);
                        double width1 = page.Width;
                        double heigth1 = page.Height;
                        if(firstPageWidth == 0 && firtPageHeigth == 0)
                        {
                            firstPageWidth = width1;
                            firtPageHeigth = heigth1;
                        }
                        Size sizeNew = new Size(width1, heigth1);
                        page.Measure(sizeNew);
                        page.Arrange(new Rect(new Point(0, 0), sizeNew));

                        // Value 2 makes the page background fully transparent so a watermark
                        // inserted beneath the content stays visible through it.
                        if (watermarkImageTop == 2)
                        {
                            page.Background = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                        }
                        page.UpdateLayout();

                        ContainerVisual containerVisual = new ContainerVisual();
                        var b = containerVisual.DescendantBounds;
                        containerVisual.Children.Add(page);
                        {
                            int waterWidth = 0;
                            int waterHeigth = 0;
                            // The brush is built from the full picture; an ImageBrush stretches to
                            // fill by default, so it takes the scaled rectangle size regardless of
                            // the out values.
                            System.Windows.Media.ImageBrush brush = createImageBrush(markeImage, grayNum, degreesNum, out waterWidth, out waterHeigth);

                            double wRect = (double)width;
                            double hRect = (double)heigth;

                            UIElement graphic = CreateRectangle(x, y, wRect, hRect, brush);

                            if (watermarkImageTop == 1)
                            {
                                page.Children.Add(graphic);
                            }
                            else
                                page.Children.Insert(0, graphic);

                            page.UpdateLayout();

                            num += 1;

                            if (pt != null)
                            {
                                // Reading .Value on the ticket's name, width or height throws if
                                // any is unset, which the catch turns into a false result.
                                PageMediaSize pms = new PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value, pt.PageMediaSize.Width.Value, pt.PageMediaSize.Height.Value);
                                if (IsLandscape)
                                {
                                    pms = new PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value, firstPageWidth, firtPageHeigth);
                                    pt.PageOrientation = PageOrientation.Landscape;
                                }
                                else
                                {
                                    pt.PageOrientation = PageOrientation.Portrait;
                                }

                                pt.PageMediaSize = pms;
                                visualsCollator.Write(containerVisual, pt);
                            }
                            else
                            {
                                visualsCollator.Write(containerVisual);
                            }
                        }
                    }

                }
                // Order matters: end the batch, close the new package, close the source to release
                // the input file, copy the result over it, then delete the temporary file.
                visualsCollator.EndBatchWrite();
                xpsPackageNew.Close();
                xpsDocument.Close();
                System.IO.File.Copy(newXpsPath, inputfilepath, true);
                System.IO.File.Delete(newXpsPath);
            }
            catch
            {
                // If anything throws before the copy, the input file is not overwritten.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Draws the message in 150-unit Times New Roman, half-transparent red, centered on the
        /// page and rotated to run along the diagonal from top-left to bottom-right.
        /// </summary>
        private static System.Windows.Media.Visual CreateWatermark3(double width, double height, string message)
        {
            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext context = visual.RenderOpen())
            {
                FormattedText formattedText = new FormattedText(
                    message,
                    System.Globalization.CultureInfo.CurrentCulture,
                    FlowDirection.LeftToRight,
                    new Typeface("Times New Roman"),
                    150,
                    new SolidColorBrush(Color.FromScRgb(0.5f, 1f, 0, 0))
                    );

                double diagonal = Math.Sqrt((width * width) + (height * height));
                double centerOfRotation_x = width / 2;
                double centerOfRotation_y = height / 2;
                // The matrix rotates by the angle whose cosine is width/diagonal and sine is
                // height/diagonal, e.g. an 816x1056 page gives a diagonal of about 1334.5 and an
                // angle of about 52.3°.
                double cosR = height / diagonal;
                double sinR = width / diagonal;
                // The offsets make the page center map onto itself: cx·sinR − cy·cosR + rT_x
                // equals cx, and likewise for y, so the rotation is about the center.
                double rT_x = (centerOfRotation_x * (1 - sinR)) + (centerOfRotation_y * cosR);
                double rT_y = (centerOfRotation_y * (1 - sinR)) - (centerOfRotation_x * cosR);

                Transform transform = new MatrixTransform(sinR, cosR, -cosR, sinR, rT_x, rT_y);
              
                context.PushTransform(transform);
             
                // The text is centered in the unrotated page, so after the transform it stays
                // centered on the page.
                double textXpos = (width - formattedText.Width) / 2;
                double textYPos = (height - formattedText.Height) / 2;
                context.DrawText(formattedText, new Point(textXpos, textYPos));
                context.Pop();
            }
            return visual;
        }

        /// <summary>
        /// Builds a TextBox sized by the GDI+ measurement of the text, using the GDI+ point size as
        /// the WPF font size, and rotates it about its top-left corner, the default render origin.
        /// </summary>
        private static UIElement CreateWatermark4(string watermarkText, System.Drawing.Font font, float angle, float x, float y)
        {
            System.Windows.Controls.TextBox txbNew = new System.Windows.Controls.TextBox();
          
            System.Drawing.Size charSize = System.Windows.Forms.TextRenderer.MeasureText(watermarkText, font);
            txbNew.Width = charSize.Width;
            txbNew.Height = charSize.Height;
            txbNew.FontSize = font.Size;
            txbNew.Margin = new System.Windows.Thickness(x, y, 0, 0);

            //// 设置旋转角度   
            System.Windows.Media.Transform trans = new RotateTransform(angle);
            
            txbNew.RenderTransform = trans;
            // 设置边缘   
            txbNew.Margin = new System.Windows.Thickness(x, y, 0, 0);
            txbNew.Text = watermarkText;
            return txbNew;
        }

        /// <summary>
        /// Draws 30%-opaque red text at (x, y) truncated to integers; the rotation is applied about
        /// the visual's origin, not about the text position, so a nonzero angle also moves the
        /// text.
        /// </summary>
        private static System.Windows.Media.Visual CreateWatermark2(string watermarkText, System.Drawing.Font font, float angle, float x, float y)
        {
            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext context = visual.RenderOpen())
            {
                FormattedText formattedText = new FormattedText(
                    watermarkText,
                    System.Globalization.CultureInfo.CurrentCulture,
                    FlowDirection.LeftToRight,
                    new Typeface("Times New Roman"),
                    font.Size,
                    new SolidColorBrush(Color.FromScRgb(0.3f, 1f, 0, 0))
                    );

                Transform transform = new RotateTransform(angle);

                context.PushTransform(transform);
               
                System.Drawing.Size charSize = System.Windows.Forms.TextRenderer.MeasureText(watermarkText, font);
                context.DrawText(formattedText, new Point((int)x, (int)y));
                context.Pop();
            }
            return visual;
        }
    }
}
