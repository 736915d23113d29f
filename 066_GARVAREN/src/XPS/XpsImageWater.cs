/*
 * Stamps a raster image onto every page of an XPS file. The pages are written into a temporary
 * package under the application's temp folder, which is then copied over the source. AddImageWater
 * loads and scales the image and adjusts its box and angle for the rotation; for each page,
 * GetImageWatermarkPostion turns percentage offsets into a top-left corner. CreateWatermarkImage
 * then rotates the bitmap with KiRotate, converts it with ChangeBitmapToImageSource and draws it
 * at that corner with the requested opacity. The resulting visual is stacked below or above the
 * page and written with a ticket sized to that page. The static DEBUG flag, shared by all callers,
 * keeps the temp file and leaves the source unchanged.
 */
using System;
using System.Windows.Media;
using System.Windows.Xps.Packaging;
using System.Windows.Documents;
using System.IO;
using System.IO.Packaging;
using System.Windows;
using System.Printing;
using GARVAREN.Print;
using System.Windows.Xps;


namespace GARVAREN.XPS
{
    /// <summary>
    /// Holds only static members; DEBUG is the only state shared between calls.
    /// </summary>
    public class XpsImageWater
    {
        #region 添加图片水印

        /// <summary>
        /// When true, AddImageWater keeps its temp output and does not overwrite the source file;
        /// the flag is read once per call after all pages are written.
        /// </summary>
        public static bool DEBUG = false;

        /// <summary>
        /// Releases the GDI bitmap handle that Bitmap.GetHbitmap allocates; the garbage collector
        /// does not free such handles.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
        
        /// <summary>
        /// 合成图片水印
        /// </summary>
        /// <param name="bitSource">图片源</param>
        /// <param name="nTransparency">图片透明度</param>
        /// <param name="fAngle">旋转角度</param>
        /// <param name="fx">X开始坐标</param>
        /// <param name="fy">Y开始坐标</param>
        /// <param name="fwidth">图片宽度</param>
        /// <param name="fheight">图片高度</param>
        /// <returns></returns>
        private static Visual CreateWatermarkImage(System.Drawing.Bitmap bitSource, float nTransparency, float fAngle,float fx,float fy,float fwidth,float fheight)
        {
            ImageSource imagesource = null;
            DrawingVisual dv = new DrawingVisual();

            using (DrawingContext dc = dv.RenderOpen())
            {
                // The bitmap is rotated first. The rotated result, whose bounds grow with the
                // angle, is then stretched into the fwidth x fheight rectangle at (fx, fy) in page
                // units.
                System.Drawing.Bitmap bitmap = KiRotate(bitSource, fAngle);

                imagesource = ChangeBitmapToImageSource(bitmap);
                dc.DrawImage(imagesource, new Rect(fx, fy, fwidth, fheight));
                
            }

            // Opacity applies to the whole visual. nTransparency is a percentage, so 30 gives 0.3,
            // which is why AddImageWater clamps it to 0..100.
            dv.Opacity = nTransparency * 1.0f / 100.0f;
            return dv;
        }
        /// <summary>
        /// 将bitmap转为imagesource
        /// </summary>
        /// <param name="bitmap">给出的bitmap</param>
        /// <returns>返回转换后的imagesource</returns>
        private static ImageSource ChangeBitmapToImageSource(System.Drawing.Bitmap bitmap)
        {
            // The handle is freed in the finally block, so it is released even when the conversion
            // throws.
            IntPtr ip = bitmap.GetHbitmap();
            try
            {
                ImageSource bitmapSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                    ip, IntPtr.Zero, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                return bitmapSource;
            }
            finally
            {
                DeleteObject(ip);
            }
        }
        /// <summary>
        /// 通过给定的倾斜角度，旋转图片
        /// </summary>
        /// <param name="bmp">要旋转的图片bitmap</param>
        /// <param name="angle">旋转的角度</param>
        /// <returns>旋转之后的图片bitmap</returns>
        private static System.Drawing.Bitmap KiRotate(System.Drawing.Bitmap bmp, float angle)
        {
            // A one-pixel empty margin is added on every side before rotating, so a 100x50 image
            // becomes 102x52.
            int w = bmp.Width + 2;
            int h = bmp.Height + 2;
            System.Drawing.Bitmap tempbmp = new System.Drawing.Bitmap(w, h);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(tempbmp);
            g.DrawImageUnscaled(bmp, 1, 1);
            g.Dispose();

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddRectangle(new System.Drawing.RectangleF(0f, 0f, w, h));
            System.Drawing.Drawing2D.Matrix mtrx = new System.Drawing.Drawing2D.Matrix();
            mtrx.Rotate(angle);
            // The bounds of the margin rectangle under the rotation give the output size,
            // truncated to int. For 102x52 at 90 degrees this is about 52 x 102, with X near -52.
            System.Drawing.RectangleF rct = path.GetBounds(mtrx);

            System.Drawing.Bitmap returnBitmap = new System.Drawing.Bitmap((int)rct.Width, (int)rct.Height);
            g = System.Drawing.Graphics.FromImage(returnBitmap);
            // RotateTransform prepends by default, so each point is rotated first and then shifted
            // by -X, -Y. This moves the rotated box's top-left corner to the origin, and nothing
            // is cut off.
            g.TranslateTransform(- (float)rct.X, - (float)rct.Y);
            g.RotateTransform(angle);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.DrawImageUnscaled(tempbmp, 0, 0);
            g.Dispose();

            tempbmp.Dispose();

            return returnBitmap;
        }



        /// <summary>
        /// Returns a copy of the same size with alpha multiplied by nTransparency while RGB is left
        /// unchanged. The value is therefore a factor, where 0.5 halves the opacity, not a
        /// percentage.
        /// </summary>
        private static System.Drawing.Bitmap ChangeAlpha(System.Drawing.Bitmap bitmap, float nTransparency)
        {
            //创建新图片
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(bitmap.Width, bitmap.Height);
            //GDI画板
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp);
            //颜色矩阵,调整透明度
            float[][] matrixItems = {
                   new float[] {1, 0, 0, 0, 0},
                   new float[] {0, 1, 0, 0, 0},
                   new float[] {0, 0, 1, 0, 0},
                   new float[] {0, 0, 0, nTransparency, 0},
                   new float[] {0, 0, 0, 0, 1}};
            System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(matrixItems);

            System.Drawing.Imaging.ImageAttributes imageAtt = new System.Drawing.Imaging.ImageAttributes();
            imageAtt.SetColorMatrix(colorMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
            g.DrawImage(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, System.Drawing.GraphicsUnit.Pixel, imageAtt);

            return bmp;
        }
        #endregion



        /// <summary>
        /// 添加图片水印
        /// </summary>
        /// <param name="inputfilepath">xps源文件</param>
        /// <param name="modelPicName">图片地址</param>
        /// <param name="degreesNum">倾斜角度</param>
        /// <param name="wX">X方向的偏移距离</param>
        /// <param name="wY">Y方向的偏移距离</param>
        /// <param name="isDuplex">是否是双面打印</param>
        /// <param name="precentNum">图片大小占文档的比例</param>
        /// <param name="grayNum">图片的灰度</param>
        /// <param name="watermarkImageTop">图片保持置顶</param>
        /// <param name="postion">水印的位置</param>
        /// <returns></returns>
        public static bool AddImageWater(string inputfilepath, string modelPicName, float degreesNum, int wX, int wY, bool isDuplex, int precentNum, int grayNum, int watermarkImageTop, string postion)
        {
            Package package = null;

            // A missing source returns false before any temp folder or file is touched.
            if (!File.Exists(inputfilepath))
                return false;

            try
            {
                // grayNum becomes the visual's opacity percentage, so it is kept within 0..100.
                if (grayNum > 100)
                {
                    grayNum = 100;
                }
                else if (grayNum < 0)
                {
                    grayNum = 0;
                }

                Guid guid = Guid.NewGuid();
                string guidResult = guid.ToString();
                // The temp folder sits under the application's base directory and is created on
                // first use.
                string tmpPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp");
                if(!Directory.Exists(tmpPath)) Directory.CreateDirectory(tmpPath);
                string saveXPSPath = Path.Combine(tmpPath,  string.Format("{0}.xps", guidResult));
                XpsDocument m_XpsDoc = new XpsDocument(inputfilepath, FileAccess.Read);


                FixedDocumentSequence m_fds = m_XpsDoc.GetFixedDocumentSequence();


                // A missing or unreadable image file throws here and the call returns false.
                System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(modelPicName);
                // The pixel size is scaled by the percentage, so a 400x300 image at 50 gives a
                // 200x150 box in page units.
                float imageWidth = bitmap.Width * precentNum * 1.0f / 100.0f;
                float imageHeight = bitmap.Height * precentNum * 1.0f / 100.0f;

                // The unswapped size is kept for placement because GetImageWatermarkPostion works
                // out the rotated extents from it.
                float imageOldWidth = imageWidth;
                float imageOldHeight = imageHeight;

                // At ±90 or ±270 the rotated image is transposed, so the box swaps width and
                // height. Angles other than these and ±45 keep the unrotated box, and the larger
                // rotated bitmap is squeezed into it.
                if (Math.Abs(degreesNum) == 90 || Math.Abs(degreesNum) == 270)
                {
                    float temp = imageWidth;
                    imageWidth = imageHeight;
                    imageHeight = temp;
                }
                else if (Math.Abs(degreesNum) == 45)
                {
                    double hyp = Math.Sqrt(imageWidth * imageWidth + imageHeight * imageHeight);
                    double asin = Math.Asin(imageWidth / hyp);
                    // degreesNum is replaced by the angle whose sine is width over diagonal, with
                    // its sign kept. The
                    // box becomes 2*width*height/diagonal wide and one diagonal high, so 200x100
                    // gives about 63.4 degrees and a 178.9 x 223.6 box. Later steps use the new
                    // angle.
                    degreesNum = (float)(Math.Sign(degreesNum) * asin * 180 / Math.PI);
                    double imageNewWidth = Math.Cos(asin) * imageWidth * 2;
                    imageWidth = (float)imageNewWidth;
                    imageHeight = (float)hyp;
                }

                package = Package.Open(saveXPSPath, FileMode.Create);
                XpsDocument m_newXpsDoc = new XpsDocument(package);
                XpsDocumentWriter m_xdw = XpsDocument.CreateXpsDocumentWriter(m_newXpsDoc);
                IXpsFixedDocumentSequenceReader m_xdsr = m_XpsDoc.FixedDocumentSequenceReader;
                PrintTicket print = m_xdsr.PrintTicket;




                // The source's sequence ticket is used for both sequence and document, so the job
                // settings carry over.
                var m_scwt = m_xdw.CreateVisualsCollator(m_xdsr.PrintTicket, m_xdsr.PrintTicket);

                WatermarkPostion wtermarkPostion = WatermarkPostion.Center;
                // When parsing fails, TryParse sets the result to the enum's zero value, replacing
                // what it held before. Numeric strings are accepted and the match is
                // case-sensitive.
                Enum.TryParse<WatermarkPostion>(postion, out wtermarkPostion);

                // All pages are written into one collated document until EndBatchWrite.
                m_scwt.BeginBatchWrite();
                foreach (DocumentReference m_docRef in m_fds.References)
                {
                    FixedDocument m_fd = m_docRef.GetDocument(false);
                    foreach (PageContent m_pageContent in m_fd.Pages)
                    {
                        FixedPage m_fp = m_pageContent.GetPageRoot(false);
                        double width = m_fp.Width;
                        double height = m_fp.Height;

                        Size pageSize = new Size(width, height);


                        m_fp.Measure(pageSize);
                        m_fp.Arrange(new Rect(new Point(0, 0), pageSize));
                        // Mode 2 places the watermark beneath the content, so the page background
                        // is made transparent to let it show through.
                        if (watermarkImageTop == 2)
                        {
                            m_fp.Background = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                        }
                        m_fp.UpdateLayout();


                        ContainerVisual cv = new ContainerVisual();

                        float calculatedDegreesNum = degreesNum;
                        if (degreesNum == 45 || degreesNum == -45)
                        {
                            // While the angle is still ±45 here, placement instead uses the angle
                            // of the page diagonal, atan(height/width) converted to degrees by
                            // dividing by π/180. An 816x1056 page gives about 52.3, negated for
                            // -45.
                            calculatedDegreesNum = Convert.ToSingle(Math.Atan(height / width) / 0.017453292519943295);
                            if (degreesNum < 0)
                                calculatedDegreesNum = -calculatedDegreesNum;
                        }
                        // The offsets go in as percentages and come back as the absolute top-left
                        // corner of the image box.
                        int startx = wX;
                        int starty = wY;

                        GetImageWatermarkPostion(wtermarkPostion, imageOldWidth, imageOldHeight, width, height, calculatedDegreesNum, ref startx, ref starty);

                        // Drawing uses degreesNum, not the placement angle worked out above.
                        Visual visual = CreateWatermarkImage(bitmap, grayNum, degreesNum, startx, starty, imageWidth, imageHeight);

                        // A first child that is a Path filled opaque white is made transparent, so
                        // a white backing shape does not hide a watermark drawn beneath the page.
                        if (m_fp.Children.Count > 0)
                        {
                            UIElement firstUIElement = m_fp.Children[0];
                            if (null != firstUIElement)
                            {
                                System.Windows.Shapes.Path firstPath = firstUIElement as System.Windows.Shapes.Path;
                                if (null != firstPath)
                                {
                                    SolidColorBrush solidColorBrush = firstPath.Fill as SolidColorBrush;
                                    if (null != solidColorBrush)
                                    {
                                        if (solidColorBrush.Color.R == 255 && solidColorBrush.Color.G == 255 && solidColorBrush.Color.B == 255 && solidColorBrush.Color.A == 255)
                                        {
                                            firstPath.Fill = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                                        }
                                    }
                                }
                            }
                        }

                        m_fp.UpdateLayout();

                        // Children render in the order they are added, so the first child lies
                        // underneath.
                        if (watermarkImageTop == 2)
                        {
                            cv.Children.Add(visual);
                            cv.Children.Add(m_fp);
                        }
                        else
                        {
                            cv.Children.Add(m_fp);
                            cv.Children.Add(visual);
                        }


                        if (print != null)
                        {
                            // The shared ticket takes this page's size and an orientation from its
                            // proportions, so each write carries the current page's values. For
                            // example, a 1056x816 page is written as Landscape.
                            PageMediaSize size = new PageMediaSize(width, height);
                            print.PageMediaSize = size;
                            if (height < width)
                            {
                                // The orientation is only recorded through the error-level log.
                                LogUtil.Error("Landscape", null);
                                print.PageOrientation = PageOrientation.Landscape;
                            }
                            else
                            {
                                LogUtil.Error("Portrait", null);
                                print.PageOrientation = PageOrientation.Portrait;
                            }

                            if (print != null)
                            {
                                LogUtil.Debug(string.Format("PageMediaSize.Width: {0}, PageOrientation: {1}", print.PageMediaSize.Width.ToString(), print.PageOrientation.ToString()), null);
                            }


                            m_scwt.Write(cv, print);
                        }
                        else
                        {
                            m_scwt.Write(cv);
                        }
                    }
                }
                // The package is flushed and closed so that the temp file is complete before it is
                // copied. The source is closed so that it can be overwritten.
                m_scwt.EndBatchWrite();


                package.Flush();
                package.Close();
                m_XpsDoc.Close();

                // A copy failure makes the call return false. Delete failures are swallowed.
                bool copied = true;
                if (!XpsImageWater.DEBUG)
                {
                    try
                    {
                        File.Copy(saveXPSPath, inputfilepath, true);
                    }
                    catch (Exception ex)
                    {
                        LogUtil.Error("", ex);
                        copied = false;
                    }

                    try
                    {
                        File.Delete(saveXPSPath);
                    }
                    catch { }
                }
                // The bitmap is disposed only after every page has been drawn from it.
                bitmap.Dispose();
                if (!copied)
                    return false;
            }
            catch (Exception ex)
            {
                LogUtil.Error("", ex);
                return false;
            }
            finally
            {
                // Releases the package when an exception interrupted the writing.
                if (package != null)
                {
                    package.Close();
                }
            }

            return true;
        }

        /// <summary>
        /// 获取图片水印的位置
        /// </summary>
        /// <param name="wtermarkPostion">水印的位置</param>
        /// <param name="imageWidth">图片的宽度</param>
        /// <param name="imageHeight">图片的高度</param>
        /// <param name="width">页面的宽度</param>
        /// <param name="height">页面的高度</param>
        /// <param name="calculatedDegreesNum">旋转角度</param>
        /// <param name="x">相对于整个页面的X的偏移量</param>
        /// <param name="y">相对于整个页面的Y的偏移量</param>
        private static void GetImageWatermarkPostion(WatermarkPostion wtermarkPostion, float imageWidth, float imageHeight, double width, double height, float calculatedDegreesNum, ref int x, ref int y)
        {
            // Offsets are percentages of the page; anything outside -100..100 is reset to 0.
            if (-100 > x || x > 100)
                x = 0;

            if (-100 > y || y > 100)
                y = 0;


            // Only the integer part of the angle, made positive, is used. 0, 180 and values of 360
            // or more match no branch below and keep the unrotated half sizes.
            float degrees = Math.Abs((int)calculatedDegreesNum);

            // hyp is half the image's diagonal, the distance from its centre to a corner.
            float hyp = (float)(Math.Sqrt(imageWidth * imageWidth + imageHeight * imageHeight) / 2);


            // deltaDown2Left is the half-width and deltaDown2Right the half-height of the rotated
            // image's bounding box.
            float deltaDown2Left = imageWidth / 2;
            float deltaDown2Right = imageHeight / 2;

            // At a quarter turn the box is transposed, so the two halves swap.
            if (degrees == 90 || degrees == 270)
            {
                deltaDown2Left = imageHeight / 2;
                deltaDown2Right = imageWidth / 2;
            }
            else if (0 < degrees && degrees < 90 || (180 < degrees && degrees < 270))
            {
                // For a 200x100 image at 30 degrees: hyp 111.8, angle 26.57, half-height
                // 111.8*sin(56.57) = 93.3, half-width 111.8*cos(-3.43) = 111.6. These equal
                // 100*sin30+50*cos30 and 100*cos30+50*sin30.
                float para = degrees % 90;
                double angle = Math.Asin(imageHeight / 2 / hyp) / (Math.PI / 180);

                deltaDown2Right = (float)(hyp * Math.Sin(Math.PI / 180 * (angle + para)));
                deltaDown2Left = (float)(hyp * Math.Cos(Math.PI / 180 * (angle - para)));
            }
            else if ((90 < degrees && degrees < 180) || (270 < degrees && degrees < 360))
            {
                // Between 90 and 180 degrees, the remainder is used, and the
                // corner angle comes from the width instead.
                int para = (int)degrees % 90;
                // For a 200x100 image at 120 degrees: angle 63.43, half-height 111.8*sin(93.43) =
                // 111.6, half-width 111.8*cos(33.43) = 93.3.
                double angle = Math.Asin(imageWidth / 2 / hyp) / (Math.PI / 180);

                deltaDown2Right = (float)(hyp * Math.Sin(Math.PI / 180 * (angle + para)));
                deltaDown2Left = (float)(hyp * Math.Cos(Math.PI / 180 * (angle - para)));
            }

            // Each case yields the image box's top-left corner. Cases that halve width or height
            // first scale that offset by half the page, so 100 there shifts half a page.
            switch (wtermarkPostion)
            {
                // Bottom centre: the box is centred horizontally and its full height sits on the
                // bottom edge. A positive y offset moves it up.
                case WatermarkPostion.BottomCenter:
                    width /= 2;
                    deltaDown2Right = deltaDown2Right * 2;
                    x = Convert.ToInt32(width - deltaDown2Left + width * (x / 100.0));
                    y = Convert.ToInt32(height - deltaDown2Right - height * (y / 100.0));
                    break;
                // The full extents align the box's right and bottom edges with the page's. A
                // positive y offset moves it up.
                case WatermarkPostion.RightBottom:
                    deltaDown2Left = deltaDown2Left * 2;
                    deltaDown2Right = deltaDown2Right * 2;
                    x = Convert.ToInt32(width - deltaDown2Left + width * (x / 100.0));
                    y = Convert.ToInt32(height - deltaDown2Right - height * (y / 100.0));
                    break;
                // Left centre: x is measured from the left edge, and the box is centred
                // vertically.
                case WatermarkPostion.LeftCenter:
                    height /= 2;
                    x = Convert.ToInt32(width * (x / 100.0));
                    y = Convert.ToInt32(height - deltaDown2Right + height * (y / 100.0));
                    break;
                // Page 816x1056 with a 200x100 box at 0 degrees: x = 408-100 = 308, y = 528-50 =
                // 478. An x offset of 10 adds 40.8, and Convert.ToInt32 rounds 348.8 to 349.
                case WatermarkPostion.Center:
                    width /= 2;
                    height /= 2;
                    x = Convert.ToInt32(width - deltaDown2Left + width * (x / 100.0));
                    y = Convert.ToInt32(height - deltaDown2Right + height * (y / 100.0));
                    break;
                // Right centre: the full width aligns the right edge, and the box is centred
                // vertically.
                case WatermarkPostion.RightCenter:
                    deltaDown2Left = deltaDown2Left * 2;
                    height /= 2;
                    x = Convert.ToInt32(width - deltaDown2Left + width * (x / 100.0));
                    y = Convert.ToInt32(height - deltaDown2Right + height * (y / 100.0));
                    break;
                // Top left: the offsets alone set the corner, and the image size is ignored.
                case WatermarkPostion.TopLeft:
                    x = Convert.ToInt32(width * (x / 100.0));
                    y = Convert.ToInt32(height * (y / 100.0));
                    break;
                // Top centre: the box is centred horizontally, with y measured from the top.
                case WatermarkPostion.TopCenter:
                    width /= 2;
                    x = Convert.ToInt32(width - deltaDown2Left + width * (x / 100.0));
                    y = Convert.ToInt32(height * (y / 100.0));
                    break;
                // Top right: the full width aligns the right edge, with y measured from the top.
                case WatermarkPostion.TopRight:
                    deltaDown2Left = deltaDown2Left * 2;
                    x = Convert.ToInt32(width - deltaDown2Left + width * (x / 100.0));
                    y = Convert.ToInt32(height * (y / 100.0));
                    break;
                // Every other value puts the box at the bottom left, with x from the left edge. A
                // positive y offset moves it up.
                default:

                    deltaDown2Right = deltaDown2Right * 2;
                    x = Convert.ToInt32(width * (x / 100.0));
                    y = Convert.ToInt32(height - deltaDown2Right - height * (y / 100.0));

                    break;
            }
        }
    }
}
