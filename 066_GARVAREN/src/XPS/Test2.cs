/*
 * Adds a text watermark to an XPS file in place and returns false on any exception instead of
 * throwing. The text is drawn with GDI+ into a red bitmap, rotated, faded by the transparency
 * value and turned into a WPF image. Each page of the source is laid out, its text glyphs are
 * recoloured black, and it is written to a temporary XPS package together with the watermark
 * visual, either above or below the page. Once every page has been written, the temporary file is
 * copied over the source and deleted, so the source must be closed before that copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Windows.Media;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Printing;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows;

namespace GARVAREN.XPS
{
    class Test2
    {
        /// <summary>
        /// Add watemark to xps file. 
        /// </summary>
        /// <param name="wX">背景图片x坐标</param>
        /// <param name="wY">背景图片y坐标</param>
        /// <param name="_island">是否横屏</param>
        /// <param name="_direction">0~360</param>
        /// <param name="_transparency">0~100</param>
        public static bool AddFontWater(
            string sourceFile,
            string watermarkText
            , bool wIs
            , float wX
            , float wY
            , float wSize
            , bool _island
            , float _direction
            , float _transparency
            , int bWIsTop
            , bool _isDuplex
            )
        {
            // Every step runs inside one try block, so any failure (unreadable source, missing
            // print-ticket media size, file copy error) ends with a false result and no exception
            // reaches the caller.
            try
            {
                #region 移位校正
                // Transparency is clamped to 0..100 because it is later divided by 100 and used as
                // an alpha multiplier, where 100 leaves the text opaque and 0 hides it.
                if (_transparency > 100.00)
                {
                    _transparency = 100;
                }
                else if (_transparency < 0.00)
                {
                    _transparency = 0;
                }
                #endregion
                // 定义临时文件名
                Guid guid = Guid.NewGuid();
                string strGuid = guid.ToString();
                // The temporary package is created with a relative name, so it lands in the
                // process's current directory rather than beside the source file.
                string tempFileName = string.Format("temp{0}.xps", strGuid);
                //定义XPS文档对象
                XpsDocument doc = new XpsDocument(sourceFile, FileAccess.Read);
                FixedDocumentSequence fds = doc.GetFixedDocumentSequence();
                // FileMode.Create truncates any existing file of that name, and the GUID in the
                // name keeps concurrent calls from sharing one.
                Package package = Package.Open(tempFileName, FileMode.Create);
                XpsDocumentWriter xpsdw = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(package));

                IXpsFixedDocumentSequenceReader _iDocumentSequenceReader = doc.FixedDocumentSequenceReader;
                PrintTicket pt = _iDocumentSequenceReader.PrintTicket;
                // The source sequence's print ticket is passed as both the document-sequence and
                // document ticket of the collator, so the output keeps the source's settings.
                SerializerWriterCollator writeCol = xpsdw.CreateVisualsCollator(_iDocumentSequenceReader.PrintTicket, _iDocumentSequenceReader.PrintTicket);
                // One font object built from wSize is shared by every page's watermark bitmap.
                System.Drawing.Font font = new System.Drawing.Font("宋体", wSize, System.Drawing.FontStyle.Regular);
                // These hold the size of the first page only; they feed the landscape media size
                // set later.
                double pageWidth = 0;
                double pageHeight = 0;
                // 循环每一个FixedPage
                foreach (DocumentReference doc2 in fds.References)
                {
                    FixedDocument fixedDoc = doc2.GetDocument(false);
                    foreach (PageContent pc in fixedDoc.Pages)
                    {
                        FixedPage fp = pc.GetPageRoot(false);
                        double width = fp.Width;
                        double height = fp.Height;
                        if (pageHeight == 0 && pageHeight == 0)
                        {
                            pageHeight = height;
                            pageWidth = width;
                        }
                        double _currentAngle = _direction;
                        // A direction of 45 (within 0.0001) is replaced per page by the angle of
                        // the page diagonal; for a page 800 wide and 600 high that is atan2(600,
                        // 800) ≈ 36.87 degrees.
                        if (Math.Abs(_direction - (45f)) < 0.0001)
                        {
                            // 获取自动旋转角度
                            _currentAngle = Math.Atan2(height, width) * 180.00 / Math.PI;
                        }
                        Size docSize = new Size(width, height);
                        // Measure and Arrange at the page's own size must run before the page is
                        // rendered as a visual, otherwise its children have no layout.
                        fp.Measure(docSize);
                        fp.Arrange(new Rect(new System.Windows.Point(), docSize));
                        // In mode 2 the page background is made fully transparent so the
                        // watermark, placed beneath the page, shows through.
                        if (bWIsTop == 2) { fp.Background = new SolidColorBrush(System.Windows.Media.Color.FromArgb(0, 0, 0, 0)); }

                        // 定义每个页面上的画线区域
                        ContainerVisual newpage = new ContainerVisual();
                        Visual _watermarkVisual;

                        _watermarkVisual = CreateWatermarkText(watermarkText, (int)_transparency, (float)(_currentAngle), wX, wY, font);
                        Visual _returnWatermarkImage = _watermarkVisual;

                        // Depth-first walk over the page tree: each FixedPage or Panel pushes its
                        // children, and each Glyphs element with text gets an opaque black fill,
                        // so text colour does not depend on the source.
                        Stack<UIElement> stack = new Stack<UIElement>();
                        stack.Push(fp);
                        while (stack.Count > 0)
                        {
                            UIElement item = stack.Pop();
                            Glyphs g = item as Glyphs;
                            if (g != null)
                            {
                                if (!string.IsNullOrEmpty(g.UnicodeString))
                                {
                                    g.Fill = new SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 0, 0, 0));
                                }

                            }
                            FixedPage p = item as FixedPage;
                            System.Windows.Controls.Panel panel = item as System.Windows.Controls.Panel;
                            if (p != null)
                            {
                                foreach (UIElement child in p.Children)
                                {
                                    stack.Push(child);
                                }
                            }
                            if (panel != null)
                            {
                                foreach (UIElement child in panel.Children)
                                {
                                    stack.Push(child);
                                }
                            }
                        }
                        // 绘制每个页面
                        fp.UpdateLayout();
                        // Children of a ContainerVisual are drawn in insertion order, so mode 2
                        // draws the watermark first (under the page) and any other value draws it
                        // last (over the page).
                        if (bWIsTop == 2)
                        {
                            newpage.Children.Add(_returnWatermarkImage);
                            newpage.Children.Add(fp);
                        }
                        else
                        {
                            newpage.Children.Add(fp);
                            newpage.Children.Add(_returnWatermarkImage);
                        }
                        // The single ticket object is changed and reused for every page; when it
                        // is null the page is written with no ticket.
                        if (pt != null)
                        {
                            // The media size starts from the ticket's named size, width and
                            // height; reading the name's Value fails when the ticket has no name,
                            // which lands in the catch block.
                            PageMediaSize pageMediaSize = new PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value, (double)pt.PageMediaSize.Width, (double)pt.PageMediaSize.Height);
                            if (_island)
                            {
                                // In landscape mode the named size is kept but width and height
                                // come from the first page, and orientation is forced to
                                // landscape.
                                pageMediaSize = new PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value, pageWidth, pageHeight);
                                pt.PageOrientation = PageOrientation.Landscape;
                            }
                            else
                            {
                                pt.PageOrientation = PageOrientation.Portrait;
                            }
                            pt.PageMediaSize = pageMediaSize;
                            writeCol.Write(newpage, pt);

                        }
                        else
                        {
                            writeCol.Write(newpage);
                        }
                    }
                }
                // EndBatchWrite completes the document before the package is closed; the source
                // document is closed next so the copy over it can succeed.
                writeCol.EndBatchWrite();
                package.Close();
                doc.Close();
                //重命名临时文件
                File.Copy(tempFileName, sourceFile, true);
                // The temporary file is removed only after a successful overwrite of the source;
                // an exception before this point leaves it on disk.
                File.Delete(tempFileName);
            }
            catch
            {
                // Swallows every exception, so callers can only distinguish success from failure
                // by the return value.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the watermark visual in four steps: render text to a bitmap, rotate it, scale its
        /// alpha by nTransparency / 100, then convert to an ImageSource drawn with its top-left at
        /// (fx, fy). The bitmap's pixel width and height are used directly as the drawn size in
        /// device-independent units.
        /// </summary>
        private static Visual CreateWatermarkText(string strdata, int nTransparency, float fAngle, float fx, float fy, System.Drawing.Font font)
        {
            DrawingVisual dv = new DrawingVisual();
            using (DrawingContext dc = dv.RenderOpen())
            {
                System.Drawing.Bitmap CenterMark = KiRotate(CharToBitmap(strdata, nTransparency, font), fAngle);
                // A transparency of 40 becomes an alpha factor of 0.4, so opaque text pixels end
                // with alpha about 102.
                CenterMark = ChangeAlpha(CenterMark, nTransparency * 1.00F / 100);
                //更改透明度
                ImageSource src = ChangeBitmapToImageSource(CenterMark);
                dc.DrawImage(src, new Rect(fx, fy, CenterMark.Width, CenterMark.Height));

            }
            return dv;
        }

        /// <summary>
        /// Frees a GDI handle; needed because Bitmap.GetHbitmap allocates a handle the garbage
        /// collector does not release.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        private static ImageSource ChangeBitmapToImageSource(System.Drawing.Bitmap bitmap)
        {
            // Each call creates a new GDI bitmap handle, released in the finally block whether or
            // not the conversion succeeds.
            IntPtr ip = bitmap.GetHbitmap();
            try
            {
                ImageSource bitmapSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                                     ip, IntPtr.Zero, Int32Rect.Empty,
                                     System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                return bitmapSource;
            }
            finally
            {
                DeleteObject(ip);
            }
        }

        /// <summary>
        /// Returns a new bitmap of the same size drawn through a color matrix that leaves red,
        /// green and blue unchanged and multiplies alpha by nTransparency, which here is a 0..1
        /// factor.
        /// </summary>
        private static System.Drawing.Bitmap ChangeAlpha(System.Drawing.Bitmap bitmap, float nTransparency)
        {
            System.Drawing.Bitmap bitmap2 = new System.Drawing.Bitmap(bitmap.Width, bitmap.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap2);
            // Only the fourth diagonal entry differs from the identity; with 0.5 a pixel of alpha
            // 200 is drawn with alpha 100.
            float[][] floatColorMatrix ={ 
                                            new float[] {1.0F, 0,0,0,0},
                                            new float[] {0, 1.0F,0,0,0},
                                            new float[] {0,0,1.0F,0,0},
                                            new float[] {0,0,0,nTransparency,0},
                                            new float[] {0,0,0,0,1}
                                        };//创建颜色矩阵
            System.Drawing.Imaging.ColorMatrix newColorMatrix = new System.Drawing.Imaging.ColorMatrix(floatColorMatrix);
            System.Drawing.Imaging.ImageAttributes imgAttributes = new System.Drawing.Imaging.ImageAttributes();
            imgAttributes.SetColorMatrix(newColorMatrix,
                            System.Drawing.Imaging.ColorMatrixFlag.Default,
                            System.Drawing.Imaging.ColorAdjustType.Bitmap);
            g.DrawImage(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, System.Drawing.GraphicsUnit.Pixel, imgAttributes);
            return bitmap2;
        }

        /// <summary>
        /// Rotates a bitmap by angle degrees into a new bitmap large enough for the whole rotated
        /// image. The input is first copied into a copy one pixel larger on every side so edge
        /// pixels are not clipped during rotation.
        /// </summary>
        private static System.Drawing.Bitmap KiRotate(System.Drawing.Bitmap bmp, float angle)
        {
            int width = bmp.Width + 2;
            int height = bmp.Height + 2;
            System.Drawing.Bitmap tmp = new System.Drawing.Bitmap(width, height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(tmp);
            g.DrawImageUnscaled(bmp, 1, 1);
            g.Dispose();
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddRectangle(new System.Drawing.RectangleF(0f, 0f, width, height));
            System.Drawing.Drawing2D.Matrix mtrx = new System.Drawing.Drawing2D.Matrix();
            mtrx.Rotate(angle);
            // The bounds of the padded rectangle under the rotation give the output size; for a
            // 100x20 input the padded size is 102x22, and at 90 degrees the bounds are X = -22, Y
            // = 0, 22 wide and 102 high.
            System.Drawing.RectangleF rct = path.GetBounds(mtrx);

            // The bounds are truncated to int, so a fractional bound loses up to one pixel.
            System.Drawing.Bitmap dst = new System.Drawing.Bitmap((int)rct.Width, (int)rct.Height);
            g = System.Drawing.Graphics.FromImage(dst);
            // Translating by the negative bounds origin moves the rotated image into positive
            // coordinates; in the 90-degree example it shifts right by 22 so nothing falls off the
            // left edge.
            g.TranslateTransform(-rct.X, -rct.Y);
            g.RotateTransform(angle);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.DrawImageUnscaled(tmp, 0, 0);
            g.Dispose();
            tmp.Dispose();
            return dst;
        }

        /// <summary>
        /// Renders the string in opaque red at the origin of a bitmap sized by TextRenderer's
        /// measurement of that font.
        /// </summary>
        private static System.Drawing.Bitmap CharToBitmap(string str, int nTransparency, System.Drawing.Font font)
        {
            System.Drawing.Size TextSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
            System.Drawing.Bitmap CenterMark = new System.Drawing.Bitmap(TextSize.Width, TextSize.Height);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(CenterMark);
            System.Drawing.Color drawColor = System.Drawing.Color.FromArgb(255, 255, 0, 0);
            g.DrawString(str, font, new System.Drawing.SolidBrush(drawColor), new System.Drawing.PointF(0, 0));
            g.Save();
            g.Dispose();
            return CenterMark;
        }
    }
}
