/*
 * Adds a text or image watermark to every page of an XPS file and writes the result back over the
 * source file. It can also remove such a watermark, and it reads the page count, copy count,
 * duplex setting and page text of an XPS file. Both add paths work the same way: open the source
 * read-only, send each FixedPage through a visuals collator into a new package, and copy that
 * package over the source. On each page, the page and the watermark visual sit together in a
 * ContainerVisual, and their child order decides whether the mark is drawn over or under the
 * content; ClearWater relies on that order to drop it. The drawing position comes from
 * GetTextWatermarkPostion or GetImageWatermarkPostion, which turn a named position and a
 * percentage offset into page coordinates corrected for rotation. Each public method wraps its
 * work in a try and reports failure as false, -1, 1 or an empty string.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Xps;
using System.Windows.Xps.Serialization;
using System.Windows.Media;
using System.Windows.Xps.Packaging;
using System.Printing;
using System.Xml;
using System.Windows.Shapes;

using Microsoft.Win32;
using System.IO.Packaging;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using GARVAREN.Print;
using Size = System.Windows.Size;
using Point = System.Windows.Point;
using Color = System.Windows.Media.Color;
using FontStyle = System.Drawing.FontStyle;
namespace GARVAREN.XPS
{
    /// <summary>
    /// Static helper with no instances; the only shared state is the DEBUG switch and a stored
    /// print ticket.
    /// </summary>
    class XPSWater
    {
        /// <summary>
        /// When true, AddFontWater and AddImageWater leave their output in the temp folder and do
        /// not overwrite the source; ClearWater always overwrites.
        /// </summary>
        public static bool DEBUG=false;
        /// <summary>
        /// Print ticket handed out by xpsDocumentPrint_WritingPrintTicketRequired; as a static
        /// reference it stays null until something assigns it.
        /// </summary>
        static PrintTicket mySetting;

        #region 添加水印



        /// <summary>
        /// 获取字符的长度
        /// </summary>
        /// <param name="watermarkText"></param>
        /// <param name="fontSize"></param>
        /// <returns></returns>
        static float GetWatermarkTextLength(string watermarkText,
                float fontSize)
        {
            // Estimates the drawn width from the character count: every character counts once and
            // any character with a code above 128 counts a second time, so wide characters weigh
            // double; the total times fontSize times 0.75 is the width. Example: "AB" followed by
            // two CJK characters gives n = 4 + 2 = 6, and at size 80 the width is 6 · 80 · 0.75 =
            // 360.
            int n = 0;

            // A null or empty text yields n = 0, so the width is 0 and positioning treats the mark
            // as having no width.
            if (!String.IsNullOrEmpty(watermarkText))
            {
                n = watermarkText.Length;
                foreach (Char c in watermarkText)
                {
                    // The test is strictly greater, so code 128 itself counts only once.
                    if (c > 128)
                    {
                        n++;
                    }
                }
            }
            return n * fontSize * 0.75f;
        }

        /// <summary>
        /// 给XPS文件添加文字水印
        /// </summary>
        /// <param name="sourceFile">XPS完整路径</param>
        /// <param name="watermarkText">字符</param>
        /// <param name="wIs">True--表示水印文字   Flase--表示水印图片</param>
        /// <param name="wX">偏移X</param>
        /// <param name="wY">偏移Y</param>
        /// <param name="wSize">字体大小　８０</param>
        /// <param name="_island">暂时无法使用</param>
        /// <param name="_direction">水印书写角度</param>
        /// <param name="_transparency">透明度 0―１００</param>
        /// <param name="bWIsTop">水印显示位置，2表示水印在最下方</param>
        /// <returns></returns>
        public static bool AddFontWater(string sourceFile, string watermarkText, bool wIs, int wX, int wY, float wSize, bool _island, int _direction, float _transparency, int bWIsTop, bool _isDuplex, string postion)
        {
            // Any exception from opening, layout, writing or copying lands in the catch and
            // returns false; true means every page was written and, unless DEBUG, the source file
            // was replaced.
            try
            {
                // Transparency is clamped to 0..100 because CreateTextWatermark divides it by 100
                // to get an alpha value; 150 becomes 100 and -5 becomes 0.
                if (_transparency > 100)
                {
                    _transparency = 100;
                }
                else if (_transparency < 0)
                {
                    _transparency = 0;
                }


                // A fresh GUID in the file name keeps two calls with the same position and angle
                // from writing the same temp file.
                Guid id = Guid.NewGuid();
                string destFile = id.ToString();




                //创建临时文件
                string strTempPath = AppDomain.CurrentDomain.BaseDirectory + "temp_XPS.AddWaterMark";
                // The temp folder sits under the application's base directory and is created on
                // first use.
                if (!Directory.Exists(strTempPath)) Directory.CreateDirectory(strTempPath);

                // The name follows folder\position_angle_guid.xps, for example
                // ...\Center_45_<guid>.xps.
                string strDestFile = string.Format("{0}\\{1}_{2}_{3}.xps", strTempPath, postion, _direction, destFile);

                //读取文档
                XpsDocument appDoc = new XpsDocument(sourceFile, FileAccess.Read);
                // The sequence exposes the pages as WPF FixedDocument and FixedPage objects that
                // can be laid out and re-serialized.
                FixedDocumentSequence fds = appDoc.GetFixedDocumentSequence();

                //打开写入文档
                Package package = System.IO.Packaging.Package.Open(strDestFile, FileMode.Create);

                // FileMode.Create replaces any file of the same name; the writer serializes into
                // this package.
                XpsDocumentWriter xpsdw = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(package));
                SerializerWriterCollator collator;

                // The reader is opened only for the sequence-level print ticket.
                IXpsFixedDocumentSequenceReader reader = appDoc.FixedDocumentSequenceReader;

                // pt is one shared object: the per-page edits below change it in place, so
                // settings from one page carry into the next.
                PrintTicket pt = reader.PrintTicket;
                if (pt != null) LogHelper.WriteLog(pt.Collation.ToString());
                // The source ticket serves as both the document and the page ticket for the
                // collator.
                collator = xpsdw.CreateVisualsCollator(reader.PrintTicket, reader.PrintTicket);

                Font vFont = new System.Drawing.Font("宋体", wSize, FontStyle.Regular);
                WatermarkPostion wtermarkPostion = WatermarkPostion.Center;
                // When postion is not a valid enum name, TryParse returns false and sets the out
                // value to default(WatermarkPostion); the return value is ignored, so an unknown
                // name falls back to the enum's default value rather than the Center assigned
                // above.
                Enum.TryParse<WatermarkPostion>(postion, out wtermarkPostion);


                // Every Write call must fall between BeginBatchWrite and EndBatchWrite so that all
                // pages land in one output document.
                collator.BeginBatchWrite();

                // 检查IXpsFixedDocument
                foreach (DocumentReference dref in fds.References)
                {
                    // Every page of every document in the sequence is processed, in order.
                    FixedDocument document = dref.GetDocument(false);

                    foreach (PageContent pc in document.Pages)
                    {

                        FixedPage fp = pc.GetPageRoot(false);


                        // Page size in WPF device-independent units, read from the page itself, so
                        // each page is positioned by its own size.
                        double Width = fp.Width;
                        double Height = fp.Height;

                        // The caller's angle is kept for drawing the text; only the positioning
                        // below uses the adjusted __direction.
                        double angle = _direction;


                        //欲显示的文字水印宽度
                        float nwidth = GetWatermarkTextLength(watermarkText, wSize);

                        //欲显示的文字水印高度
                        float nheight = wSize;

                        int __direction = 0;

                        //设置方向
                        if (_direction == 45 || _direction == -45)
                        {
                            // For ±45 the positioning angle becomes the angle of the page
                            // diagonal. Example: on an 816×1056 portrait page, atan(1056/816) ≈
                            // 52.3°, which rounds to 52, or -52 when -45 was asked. The drawn text
                            // still uses 45.
                            __direction = Convert.ToInt32(Math.Atan(Height / Width) / (Math.PI / 180.0));
                            if (_direction == -45) __direction = -__direction;

                        }
                        else
                        {
                            __direction = _direction;
                        }

                        // The offsets are copied because GetTextWatermarkPostion overwrites them
                        // by ref, and every page must start again from the caller's percentages.
                        int _wx = wX;
                        int _wy = wY;
                        GetTextWatermarkPostion(wtermarkPostion, nwidth, nheight, Width, Height, __direction, ref _wx, ref _wy);


                        // Measure and Arrange at the page's own size give the page a layout, so it
                        // renders at full size when written as a visual.
                        Size documentsize = new Size(Width, Height);
                        fp.Measure(documentsize);
                        fp.Arrange(new Rect(new Point(), documentsize));

                        // With layer 2 the mark is drawn beneath the page, so the page background
                        // is made fully transparent to let it show through.
                        if (bWIsTop == 2)
                        {
                            fp.Background = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                        }
                        fp.UpdateLayout();

                        // The container's children draw in the order they are added; later
                        // children paint over earlier ones.
                        ContainerVisual final = new ContainerVisual();

                        // The mark is positioned with the adjusted offsets but rotated by the
                        // caller's angle.
                        Visual dv = CreateTextWatermark(wSize, _transparency, angle, _wx, _wy, watermarkText);

                        // If the first child is a Path filled with fully opaque white, its fill
                        // becomes transparent so that it cannot hide a mark beneath it. Only that
                        // first child is checked, and the check runs for every layer setting.
                        if (fp.Children.Count > 0)
                        {
                            UIElement element = fp.Children[0];

                            if (element is System.Windows.Shapes.Path)
                            {
                                System.Windows.Shapes.Path p = element as System.Windows.Shapes.Path;
                                if (p.Fill is SolidColorBrush)
                                {
                                    SolidColorBrush color = p.Fill as SolidColorBrush;
                                    if ((color.Color.R == 0xff) && (color.Color.G == 0xff) && (color.Color.B == 0xff) && (color.Color.A == 0xff))
                                    {
                                        p.Fill = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                                    }


                                }
                            }
                        }



                        // Layer 2 puts the mark first, under the page; any other value puts it
                        // last, over the page. ClearWater removes the child at the matching end.
                        if (bWIsTop == 2)
                        {
                            final.Children.Add(dv);
                            final.Children.Add(fp);
                        }
                        else
                        {
                            final.Children.Add(fp);
                            final.Children.Add(dv);
                        }


                        // When the source has a ticket, the media size and orientation are set per
                        // page before the page is written with it.
                        if (pt != null)
                        {
                            // The default media size copies the ticket's name, width and height;
                            // if any of them has no value, .Value throws and the call returns
                            // false.
                            PageMediaSize _pageMediaSize = new PageMediaSize(
                            pt.PageMediaSize.PageMediaSizeName.Value,
                            (double)pt.PageMediaSize.Width.Value,
                            (double)pt.PageMediaSize.Height.Value);
                            // A landscape page (height < width) gets a media size equal to the
                            // page's own width and height. Example: a 1056×816 page gets 1056×816
                            // under the ticket's media name.
                            if (Height < Width)
                            {
                                _pageMediaSize = new PageMediaSize(
                                    pt.PageMediaSize.PageMediaSizeName.Value,
                                    Width,
                                    Height);

                                // Orientation is Portrait when two pages per sheet are requested
                                // and Landscape otherwise.
                                if (pt.PagesPerSheet == 2)
                                    pt.PageOrientation = PageOrientation.Portrait;
                                else
                                    pt.PageOrientation = PageOrientation.Landscape;
                            }
                            else
                            {
                                // Portrait and square pages keep the ticket's media size and get
                                // Portrait orientation.
                                pt.PageOrientation = PageOrientation.Portrait;
                            }
                            pt.PageMediaSize = _pageMediaSize;
                            collator.Write(final, pt);
                        }
                        else
                        {
                            // Without a ticket the collator writes the page with its defaults.
                            collator.Write(final);
                        }
                    }

                }
                // The batch must end before the package closes, and the package must close before
                // its file can be copied.
                collator.EndBatchWrite();
                package.Close();
                // Closing the source releases its file so that the copy below can overwrite it.
                appDoc.Close();


                if (!DEBUG)
                {
                    // The watermarked copy overwrites the source, and the temp file is then
                    // deleted.
                    System.IO.File.Copy(strDestFile, sourceFile, true);
                    System.IO.File.Delete(strDestFile);
                }
            }
            catch
            {
                return false;
            }
            finally
            {


            }


            return true;
        }

        static void xpsDocumentPrint_WritingProgressChanged(object sender, System.Windows.Documents.Serialization.WritingProgressChangedEventArgs e)
        {

        }

        static void xpsDocumentPrint_WritingCompleted(object sender, System.Windows.Documents.Serialization.WritingCompletedEventArgs e)
        {

        }

        static void xpsDocumentPrint_WritingCancelled(object sender, System.Windows.Documents.Serialization.WritingCancelledEventArgs e)
        {

        }

        /// <summary>
        /// Answers a writer's ticket request with the stored mySetting ticket.
        /// </summary>
        static void xpsDocumentPrint_WritingPrintTicketRequired(object sender, WritingPrintTicketRequiredEventArgs e)
        {
            e.CurrentPrintTicket = mySetting;

        }




        /// <summary>
        /// 获取水印文字位置
        /// </summary>
        /// <param name="wtermarkPostion">水印位置</param>
        /// <param name="imageWidth">文本宽度</param>
        /// <param name="imageHeight">文本高度</param>
        /// <param name="width">页面宽度</param>
        /// <param name="height">页面高度</param>
        /// <param name="watermarkRotation">水印旋转</param>
        /// <param name="x">位置x</param>
        /// <param name="y">位置y</param>
        static void GetTextWatermarkPostion(WatermarkPostion wtermarkPostion, float imageWidth, float imageHeight,
             double width, double height, float watermarkRotation, ref int x, ref int y)
        {
            // Offsets are percentages of the page size. A value outside -100..100 is reset to 0,
            // not clamped, so 150 becomes 0 rather than 100.
            if (-100 > x || x > 100)
                x = 0;

            if (-100 > y || y > 100)
                y = 0;




            // cos holds the absolute rotation truncated to whole degrees, so -52.7 becomes 52. A
            // value of 0, 180 or 360 and above matches none of the ranges below and keeps the
            // unrotated half sizes.
            float cos = Math.Abs((int)watermarkRotation);

            // The half diagonal of the text box is the radius of the corners around its centre;
            // the rotated half extents are derived from it.
            float imageHalfDiagonal = (float)(Math.Sqrt(imageWidth * imageWidth + imageHeight * imageHeight) / 2.0);
            float imageXOffset = imageWidth / 2;
            float imageYOffset = imageHeight / 2;

            // A quarter or three-quarter turn stands the box on its side, so the half width and
            // half height swap.
            if ((90 == cos) || (270 == cos))
            {
                imageXOffset = imageHeight / 2;
                imageYOffset = imageWidth / 2;
            }
            else
            {
                if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                {
                    //计算图片为菱形时的X偏移
                    cos = (int)cos % 90;
                    // The value named angleInRadians is in degrees, because it is divided by
                    // π/180. It is the diagonal's angle above the long side; adding and
                    // subtracting the rotation gives the rotated box's half extents. Example: for
                    // 360×80 text at 52°, the half diagonal is 184.4, the base angle is
                    // asin(40/184.4) ≈ 12.5°, the Y offset is 184.4·sin 64.5 ≈ 166.5 and the X
                    // offset is 184.4·cos(−39.5) ≈ 142.3.
                    double angleInRadians = Math.Asin(imageHeight / 2 / imageHalfDiagonal) / (Math.PI / 180.0);
                    imageYOffset = (float)(imageHalfDiagonal * Math.Sin((Math.PI / 180.0) * (angleInRadians + cos)));
                    imageXOffset = (float)(imageHalfDiagonal * Math.Cos((Math.PI / 180.0) * (angleInRadians - cos)));
                }
                else if ((90 < cos && cos < 180) || (270 < cos && cos < 360))
                {
                    //计算图片为菱形时的X偏移
                    cos = (int)cos % 90;
                    // In the second and fourth quadrants the base angle is taken against the width
                    // instead, which is the complement of the first case's angle.
                    double angleInRadians = Math.Asin(imageWidth / 2 / imageHalfDiagonal) / (Math.PI / 180.0);
                    imageYOffset = (float)(imageHalfDiagonal * Math.Sin((Math.PI / 180.0) * (angleInRadians + cos)));
                    imageXOffset = (float)(imageHalfDiagonal * Math.Cos((Math.PI / 180.0) * (angleInRadians - cos)));
                }

            }



            // Portrait pages (width < height) use one set of multipliers for rotated text, and
            // landscape and square pages use the other. In both, x and y come from an anchor on
            // the page, minus the box offset, plus the percentage of the page size or of the
            // halved size.
            if (width < height)
            {
                switch (wtermarkPostion)
                {
                    // Top-left: the offsets alone place the mark. Example: x = 10 on an 816-wide
                    // page gives 81.6, which rounds to 82.
                    case WatermarkPostion.TopLeft:
                        x = Convert.ToInt32(width * (x / 100d));
                        y = Convert.ToInt32(height * (y / 100d));
                        break;
                    case WatermarkPostion.TopCenter:
                        // Halving width makes it both the horizontal anchor and the base for the
                        // percentage, so the percentage here is of half the page width.
                        width = width / 2d;
                        // For rotated text in the first or third quadrant, the X offset grows by
                        // one text height. Example: 360×80 text at 0° on an 816-wide page gives x
                        // = 408 − 180 = 228.
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            imageXOffset = imageXOffset + imageHeight;
                        }

                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height * (y / 100d));

                        break;
                    case WatermarkPostion.TopRight:
                        // Right alignment subtracts the full rotated width (twice the half offset)
                        // from the page width.
                        imageXOffset = imageXOffset * 2;
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            imageXOffset = imageXOffset + imageHeight * 2;
                        }
                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height * (y / 100d));
                        break;
                    case WatermarkPostion.LeftCenter:
                        // Vertical centring uses half the page height as both the anchor and the
                        // percentage base.
                        height = height / 2d;
                        x = Convert.ToInt32(width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset + height * (y / 100d));
                        break;
                    // Right-centre combines the TopRight X rule with the LeftCenter Y rule.
                    case WatermarkPostion.RightCenter:
                        height = height / 2d;
                        imageXOffset = imageXOffset * 2f;
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            imageXOffset = imageXOffset + imageHeight * 2;
                        }
                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset + height * (y / 100d));
                        break;
                    case WatermarkPostion.LeftBottom:
                        // For bottom placement the Y offset is scaled by 1.8 for rotated text, by
                        // 2 at 90 or 270, and by 3 otherwise. Example: 80-high unrotated text has
                        // a half offset of 40, times 3 gives 120, so on a 1056-high page y = 936.
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            imageYOffset = imageYOffset * 1.8f;

                        }
                        else
                        {
                            if (cos == 90 || cos == 270 || cos == -90 || cos == -270)
                                imageYOffset = imageYOffset * 2;
                            else
                                imageYOffset = imageYOffset * 3;
                        }
                        x = Convert.ToInt32(width * (x / 100d));
                        // At the bottom the y percentage is subtracted, so a positive y moves the
                        // mark up from the bottom edge.
                        y = Convert.ToInt32(height - imageYOffset - height * (y / 100d));
                        break;
                    // Bottom-centre combines half-width centring (with the extra text height for
                    // rotated text) with the bottom Y rule.
                    case WatermarkPostion.BottomCenter:
                        width = width / 2d;
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            imageYOffset = imageYOffset * 1.8f;
                            imageXOffset = imageXOffset + imageHeight;
                        }
                        else
                        {
                            if (cos == 90 || cos == 270 || cos == -90 || cos == -270)
                                imageYOffset = imageYOffset * 2;
                            else
                                imageYOffset = imageYOffset * 3;
                        }
                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset - height * (y / 100d));
                        break;
                    // Bottom-right combines the doubled X offset with the bottom Y rule.
                    case WatermarkPostion.RightBottom:
                        imageXOffset = imageXOffset * 2;
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            imageYOffset = imageYOffset * 1.8f;
                            imageXOffset = imageXOffset + imageHeight * 2;
                        }
                        else
                        {
                            if (cos == 90 || cos == 270 || cos == -90 || cos == -270)
                                imageYOffset = imageYOffset * 2;
                            else
                                imageYOffset = imageYOffset * 3;
                        }
                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset - height * (y / 100d));
                        break;
                    // Center and any unmatched position end up here: anchor at the page centre,
                    // with percentages of half the page size. Example: 360×80 text at 0° on
                    // 816×1056 gives x = 408 − 180 = 228 and y = 528 − 40 = 488.
                    default:
                        width = width / 2d;
                        height = height / 2d;
                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset + height * (y / 100d));
                        break;
                }
            }
            else
            {
                // The landscape and square branch has the same anchors as above, but rotated text
                // is shifted back by fractions of the text height instead of forward.
                switch (wtermarkPostion)
                {
                    case WatermarkPostion.TopLeft:
                        x = Convert.ToInt32(width * (x / 100d));
                        y = Convert.ToInt32(height * (y / 100d));
                        break;
                    case WatermarkPostion.TopCenter:
                        width = width / 2d;
                        // On a wide page, rotated text in the first or third quadrant moves right
                        // by half a text height.
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            imageXOffset = imageXOffset - imageHeight / 2;
                        }

                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height * (y / 100d));

                        break;
                    case WatermarkPostion.TopRight:
                        imageXOffset = imageXOffset * 2;
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            // Rotated right-aligned text moves back by one text height.
                            imageXOffset = imageXOffset - imageHeight;
                        }
                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height * (y / 100d));
                        break;
                    case WatermarkPostion.LeftCenter:
                        height = height / 2d;
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            // Rotated text is raised by an extra quarter of its Y offset when
                            // centred vertically.
                            imageYOffset = imageYOffset * 1.25f;
                        }
                        x = Convert.ToInt32(width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset + height * (y / 100d));
                        break;
                    case WatermarkPostion.RightCenter:

                        imageXOffset = imageXOffset * 2f;
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            // Rotated text moves back one text height in X and up a quarter of its
                            // Y offset; height is halved after the offsets are set, which gives
                            // the same result as halving it first.
                            imageXOffset = imageXOffset - imageHeight;
                            imageYOffset = imageYOffset * 1.25f;
                        }
                        height = height / 2d;
                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset + height * (y / 100d));
                        break;
                    case WatermarkPostion.LeftBottom:
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            // Bottom placement on wide pages scales the rotated Y offset by 2.5
                            // instead of the 1.8 used for portrait pages.
                            imageYOffset = imageYOffset * 2.5f;
                        }
                        else
                        {
                            if (cos == 90 || cos == 270 || cos == -90 || cos == -270)
                                imageYOffset = imageYOffset * 2;
                            else
                                imageYOffset = imageYOffset * 3;
                        }
                        x = Convert.ToInt32(width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset - height * (y / 100d));
                        break;
                    case WatermarkPostion.BottomCenter:
                        width = width / 2d;
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            // Bottom-centre on wide pages: the 2.5 Y factor plus one text height
                            // taken off the X offset for rotated text.
                            imageYOffset = imageYOffset * 2.5f;
                            imageXOffset = imageXOffset - imageHeight;
                        }
                        else
                        {
                            if (cos == 90 || cos == 270 || cos == -90 || cos == -270)
                                imageYOffset = imageYOffset * 2;
                            else
                                imageYOffset = imageYOffset * 3;
                        }
                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset - height * (y / 100d));
                        break;
                    // Bottom-right on wide pages: the doubled X offset with the same rotated-text
                    // corrections as bottom-centre.
                    case WatermarkPostion.RightBottom:
                        imageXOffset = imageXOffset * 2;
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            imageYOffset = imageYOffset * 2.5f;
                            imageXOffset = imageXOffset - imageHeight;
                        }
                        else
                        {
                            if (cos == 90 || cos == 270 || cos == -90 || cos == -270)
                                imageYOffset = imageYOffset * 2;
                            else
                                imageYOffset = imageYOffset * 3;
                        }
                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset - height * (y / 100d));
                        break;
                    // Center and unmatched positions on wide pages. Example: 360×80 text at 0° on
                    // 1056×816 gives x = 528 − 180 = 348 and y = 408 − 40 = 368.
                    default:
                        width = width / 2d;
                        height = height / 2d;

                        // Rotated text in the first or third quadrant is raised a quarter of its Y
                        // offset and shifted right by half a text height.
                        if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                        {
                            imageYOffset = imageYOffset * 1.25f;
                            imageXOffset = imageXOffset - imageHeight / 2;
                        }


                        x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                        y = Convert.ToInt32(height - imageYOffset + height * (y / 100d));
                        break;
                }
            }
        }


        /// <summary>
        /// 加入文字水印
        /// </summary>
        /// <param name="fontSize">字体大小</param>
        /// <param name="nTransparency">透明度</param>
        /// <param name="angle">角度</param>
        /// <param name="x">基准点x</param>
        /// <param name="y">基准点y</param>
        /// <param name="message">显示内容</param>
        static Visual CreateTextWatermark(double fontSize, float nTransparency, double angle, double x, double y, string message)
        {


            // The box size comes from GDI+ TextRenderer in pixels at fontSize. The WPF text below
            // is drawn at 1.5 × fontSize, and only the measured box feeds calcualteOffset.
            var uiFont = new System.Drawing.Font("宋体", (float)fontSize);

            System.Drawing.Size MSize = System.Windows.Forms.TextRenderer.MeasureText(message, uiFont);





            double nWidth = MSize.Width;
            double nHeight = MSize.Height;

            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext dc = visual.RenderOpen())
            {


                // Black text whose scRGB alpha is nTransparency / 100, so 30 gives 0.3 opacity;
                // 100 is fully opaque and 0 invisible.
                FormattedText formattedText = new FormattedText(message, System.Globalization.CultureInfo.CurrentCulture,
                    System.Windows.FlowDirection.LeftToRight,
                      new Typeface("宋体"), fontSize * 1.5,
                    new SolidColorBrush(System.Windows.Media.Color.FromScRgb(nTransparency / 100, 0, 0, 0)));


                double angleInRadians = angle * (Math.PI / 180);

                double halfWidth = nWidth / 2;
                double halfHeight = nHeight / 2;
                double sinTheta = Math.Sin(angleInRadians);
                double cosTheta = Math.Cos(angleInRadians);
                double ltX = halfWidth * (1 - cosTheta) + halfHeight * sinTheta;
                double ltY = halfHeight * (1 - cosTheta) - halfWidth * sinTheta;


                // The shift keeps the rotated box to the right of and below (x, y) instead of
                // letting it swing past that point.
                PointF s = calcualteOffset(angle, nWidth, nHeight);
                // In WPF's row-vector form, the matrix (cos, sin, −sin, cos) rotates positive
                // angles clockwise on screen about the text's top-left corner, then translates by
                // the shift plus (x, y).
                Transform t = new MatrixTransform(cosTheta, sinTheta, -sinTheta, cosTheta, s.X + x, s.Y + y);
                // Push and Pop limit the transform to the single DrawText call.
                dc.PushTransform(t);
                dc.DrawText(formattedText, new System.Windows.Point(0, 0));
                dc.Pop();

                // If XPSWaterOpacityMask.png exists in the base directory, the image becomes the
                // visual's opacity mask, so its alpha decides where the text shows. Without it the
                // text draws unmasked and the missing path is logged.
                string logo = AppDomain.CurrentDomain.BaseDirectory + @"\XPSWaterOpacityMask.png";

                LogHelper.WriteLog(logo);
                if (File.Exists(logo))
                {
                    // The bitmap is disposed once the brush holds its ImageSource.
                    using (Bitmap bmp = new Bitmap(logo))
                    {
                        ImageSource imageSource = ChangeBitmapToImageSource(bmp);
                        visual.OpacityMask = new ImageBrush(imageSource);
                    }
                }
                else
                {
                    LogHelper.WriteLog(logo + "文件不存在");
                }
            }

            return visual;
        }



        /// <summary>
        /// Returns how far a width×height box, rotated clockwise about its top-left corner by angle
        /// degrees, reaches left of and above that corner. Example: 200×50 at 30° gives xOffset =
        /// sin 30°·50 = 25 and yOffset = 0; at −30° it gives xOffset = 0 and yOffset = sin 30°·200
        /// = 100.
        /// </summary>
        static PointF calcualteOffset(double angle, double width, double height)
        {
            //获取附加360度
            int quotient = (int)angle;
            // C# remainder keeps the sign, so 450.5 becomes 90.5 and −450 becomes −90; the
            // fraction is kept.
            int remainder = quotient % 360;
            angle = angle - quotient + remainder;
            // The angle is folded into −180..180, so 270 becomes −90 and −270 becomes 90.
            if (angle > 180)
            {
                angle = -(360 - angle);
            }
            else if (angle < -180)
            {
                angle = 360 + angle;
            }

            //计算文字的偏移量
            double xOffset = 0.0;
            double yOffset = 0.0;
            double angleInRadians = angle * (Math.PI / 180);
            double halfPI = Math.PI / 2;
            double pi = Math.PI;
            // 0..90: only the bottom-left corner moves left, by sin·height.
            if (angleInRadians > 0 && angleInRadians <= halfPI)
            {
                xOffset = Math.Sin(angleInRadians) * height;
                yOffset = 0;
            }
            else if (angleInRadians > halfPI && angleInRadians <= pi)
            {
                // 90..180: both the left and top overhangs grow. At exactly 180 the shift is
                // (width, height), the full box flipped back into place.
                double theta = angleInRadians - halfPI;
                xOffset = Math.Cos(theta) * height + Math.Sin(theta) * width;
                yOffset = Math.Sin(theta) * height;
            }
            else if (angleInRadians > -halfPI && angleInRadians <= 0)
            {
                // −90..0: only the top-right corner rises, by sin·width; an angle of exactly 0
                // lands here and gives (0, 0).
                double theta = -angleInRadians;
                xOffset = 0;
                yOffset = Math.Sin(theta) * width;
            }
            else if (angleInRadians > -pi && angleInRadians <= -halfPI)
            {
                // −180..−90: both overhangs grow again. Exactly −180 matches no range and keeps
                // (0, 0).
                double theta = -angleInRadians - halfPI;
                xOffset = Math.Sin(theta) * width;
                yOffset = Math.Cos(theta) * width + Math.Sin(theta) * height;
            }
            return new PointF((float)xOffset, (float)yOffset);
        }




        #endregion


        #region 去除水印

        ///<summary>
        ///删除XPS水印
        ///</summary>
        ///<param name="sourceFile">XPS文件路径加文件名</param>
        ///<param name="bWIsTop">水印层次，与AddFontWater相同：2为水印在内容下面，其它为在上面</param>
        public static bool ClearWater(string sourceFile, int bWIsTop)
        {


            // Any exception returns false; on success the source is overwritten, with no DEBUG
            // check.
            try
            {
                Guid id = Guid.NewGuid();
                string destFile = id.ToString();

                // The temp name is a relative path, so the file is created in the process's
                // current directory, not in the temp folder the add methods use.
                string path = string.Format("temp{0}.xps", destFile);

                //读取文档
                XpsDocument appDoc = new XpsDocument(sourceFile, FileAccess.Read);
                FixedDocumentSequence fds = appDoc.GetFixedDocumentSequence();

                //打开写入文档
                Package package = System.IO.Packaging.Package.Open(path, FileMode.Create);

                XpsDocumentWriter xpsdw = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(package));
                SerializerWriterCollator collator;

                IXpsFixedDocumentSequenceReader reader = appDoc.FixedDocumentSequenceReader;

                // As in AddFontWater, pt is shared across pages and edited in place.
                PrintTicket pt = reader.PrintTicket;

                collator = xpsdw.CreateVisualsCollator(reader.PrintTicket, reader.PrintTicket);
                collator.BeginBatchWrite();


                double width = 0d, height = 0d;




                //检查IXpsFixedDocument
                foreach (DocumentReference dref in fds.References)
                {
                    FixedDocument document = dref.GetDocument(false);
                    foreach (PageContent pc in document.Pages)
                    {

                        FixedPage fp = pc.GetPageRoot(false);

                        double Width = fp.Width;
                        double Height = fp.Height;

                        if (height == 0.0 && height == 0.0)
                        {
                            height = Height;
                            width = Width;
                        }


                        // The page is laid out at its own size before a child is removed and the
                        // page is re-serialized.
                        Size documentsize = new Size(Width, Height);
                        fp.Measure(documentsize);
                        fp.Arrange(new Rect(new Point(), documentsize));




                        //将元文档存在的水印删除


                        if (fp.Children.Count > 0)
                        {
                            // AddFontWater draws the watermark first when it goes under the page
                            // (bWIsTop 2) and last otherwise, so that child is dropped. A page
                            // with no children is written unchanged.
                            fp.Children.RemoveAt(bWIsTop == 2 ? 0 : fp.Children.Count - 1);
                        }

                        fp.UpdateLayout();
                        // Only the page goes into the container, so the output has one visual per
                        // page.
                        ContainerVisual firstPageVisual = new ContainerVisual();
                        firstPageVisual.Children.Add(fp);
                        if (pt != null)
                        {
                            // Only the media size is rebuilt from the ticket's own name, width and
                            // height; orientation is left as the ticket has it.
                            PageMediaSize _pageMediaSize = new PageMediaSize(
                               pt.PageMediaSize.PageMediaSizeName.Value,
                               (double)pt.PageMediaSize.Width.Value,
                               (double)pt.PageMediaSize.Height.Value);

                            pt.PageMediaSize = _pageMediaSize;
                            collator.Write(firstPageVisual, pt);
                        }
                        else
                        {

                            collator.Write(firstPageVisual);
                        }



                    }

                }
                // The batch ends and the package closes before the copy, so the file is complete
                // and unlocked.
                collator.EndBatchWrite();

                package.Close();
                appDoc.Close();

                // The cleaned copy overwrites the source, and the relative temp file is then
                // deleted.
                System.IO.File.Copy(path, sourceFile, true);
                System.IO.File.Delete(path);
            }
            catch
            {
                return false;
            }
            finally
            {

            }


            return true;
        }

        #endregion



        /// <summary>
        /// 生成文字图片水印
        /// </summary>
        /// <param name="strdata">字符</param>
        /// <param name="nTransparency">透明度</param>
        /// <param name="fAngle">角度</param>
        /// <param name="fx">X坐标</param>
        /// <param name="fy">Y坐标</param>
        /// <param name="font">字体</param>

        static Visual CreateWatermarkText(string strdata, int nTransparency, float fAngle, float fx, float fy, System.Drawing.Font font)
        {
            // Renders the text to a bitmap, rotates it, scales its alpha and draws it at (fx, fy)
            // at the rotated bitmap's own pixel size.
            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext dc = visual.RenderOpen())
            {
                // CharToBitmap draws opaque black text; KiRotate enlarges the canvas to fit the
                // rotation.
                Bitmap appimgSource = KiRotate(CharToBitmap(strdata, nTransparency, font), fAngle);

                // The integer percentage becomes a 0..1 factor: 60 gives 0.6 of each pixel's
                // alpha.
                appimgSource = ChangeAlpha(appimgSource, (float)nTransparency * 1 / 100);//设置透明度
                ImageSource imageSource = ChangeBitmapToImageSource(appimgSource);
                dc.DrawImage(imageSource,
                    new Rect(fx, fy, appimgSource.Width, appimgSource.Height));//创建印章

            }

            return visual;
        }



        /// <summary>
        /// 字符串转成图片
        /// </summary>
        /// <param name="str">字符</param>
        /// <returns></returns>
        static Bitmap CharToBitmap(string str, int nTransparency, Font font)
        {
            //字符的大小
            System.Drawing.Size MSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
            // The canvas takes TextRenderer's measured size; a new Bitmap starts as 32-bit ARGB
            // with every pixel transparent, so only the glyphs show.
            Bitmap bmp = new Bitmap(MSize.Width, MSize.Height);
            Graphics g = Graphics.FromImage(bmp);

            var colors = System.Drawing.Color.FromArgb(255, 0, 0, 0);

            g.DrawString(str, font, new SolidBrush(colors), new PointF(0, 0));
            g.Save();

            g.Dispose();
            return bmp;
        }




        /// <summary>
        /// 生成图片水印
        /// </summary>
        /// <param name="bitSource">水印图片</param>
        /// <param name="nTransparency">透明度值</param>
        /// <param name="fAngle">旋转角度</param>
        /// <param name="fx">X轴偏移量</param>
        /// <param name="fy">Y轴偏移量</param>
        /// <param name="fwidth">宽度</param>
        /// <param name="fheight">高度</param>
        /// <returns></returns>
        static Visual CreateWatermarkImage(Bitmap bitSource, float nTransparency, float fAngle, float fx, float fy, float fwidth, float fheight)
        {
            // Rotates the source bitmap and stretches it into an fwidth×fheight rectangle at (fx,
            // fy); transparency applies to the whole visual through Opacity.
            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext dc = visual.RenderOpen())
            {

                Bitmap appimgSource = KiRotate(bitSource, fAngle);
                ImageSource imageSource = ChangeBitmapToImageSource(appimgSource);
                dc.DrawImage(imageSource,
                    new Rect(fx, fy, fwidth, fheight));//创建印章

            }

            // 40 gives Opacity 0.4; AddImageWater has already clamped the value to 0..100.
            visual.Opacity = (double)((float)nTransparency * 1 / 100);//设置透明度
            return visual;
        }

        /// <summary>
        /// 将Bitmap转换为ImageSource
        /// </summary>

        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// GetHbitmap creates a GDI object that the garbage collector does not free, so it must go
        /// through DeleteObject, or each call would leak a GDI handle.
        /// </summary>
        static ImageSource ChangeBitmapToImageSource(Bitmap bitmap)
        {
            IntPtr hBitmap = bitmap.GetHbitmap();

            ImageSource WpfBitmap =
                  System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBitmap,
                                                                   IntPtr.Zero,
                                                                 System.Windows.Int32Rect.Empty,
                                                                  System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            // Deleted right after the BitmapSource is created, on every call.
            DeleteObject(hBitmap);
            return WpfBitmap;
        }





        /// <summary>
        /// 将图片旋转一定角度，防止图像撕裂
        /// </summary>
        /// <param name="bmp">原始图片</param>
        /// <param name="angle">被旋转的角度</param>
        /// <returns>被旋转后的图片</returns>
        static Bitmap KiRotate(Bitmap bmp, float angle)
        {


            // A one-pixel border on each side keeps the rotated edges blending into transparency
            // instead of being clipped. Example: 100×50 becomes 102×52.
            int w = bmp.Width + 2;
            int h = bmp.Height + 2;

            Bitmap tmp = new Bitmap(w, h);

            Graphics g = Graphics.FromImage(tmp);
            g.DrawImageUnscaled(bmp, 1, 1);
            g.Dispose();

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddRectangle(new RectangleF(0f, 0f, w, h));
            System.Drawing.Drawing2D.Matrix mtrx = new System.Drawing.Drawing2D.Matrix();
            mtrx.Rotate(angle);
            // GetBounds with the rotation matrix gives the axis-aligned box of the rotated canvas.
            // Example: 102×52 at 45° gives (102 + 52)·0.707 ≈ 108.9 per side, truncated to
            // 108×108.
            RectangleF rct = path.GetBounds(mtrx);

            // The input bitmap is only read, never changed, so AddImageWater can pass the same
            // bitmap for every page.
            Bitmap dst = new Bitmap((int)rct.Width, (int)rct.Height);
            g = Graphics.FromImage(dst);
            // GDI+ prepends transforms by default, so points are rotated first and then translated
            // by −X, −Y, which moves the rotated content into positive coordinates.
            g.TranslateTransform(-rct.X, -rct.Y);
            g.RotateTransform(angle);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            g.DrawImageUnscaled(tmp, 0, 0);
            g.Dispose();

            tmp.Dispose();

            return dst;
        }


        /// <summary>
        /// 改变图片的透明度Alp
        /// </summary>
        /// <param name="bitmap">img类型的图片</param>
        /// <returns>修改后的图片</returns>
        static Bitmap ChangeAlpha(Bitmap bitmap, float nTransparency)
        {

            // The colour matrix is the identity except for the alpha scale in the fourth row and
            // column, so 0.6 keeps every colour and sets each pixel to 60% of its alpha.
            Bitmap nbmp = new Bitmap(bitmap.Width, bitmap.Height);
            Graphics g = Graphics.FromImage(nbmp);
            //设置颜色矩阵  
            float[][] mer = new float[][]{
			                                     new float[]{1,0,0,0,0},
			                                     new float[]{0,1,0,0,0},
			                                     new float[]{0,0,1,0,0},
			                                     new float[]{0,0,0,nTransparency,0},
			                                     new float[]{0,0,0,0,1}
		                                     };
            System.Drawing.Imaging.ColorMatrix cm = new System.Drawing.Imaging.ColorMatrix(mer); //颜色矩阵
            System.Drawing.Imaging.ImageAttributes ia = new System.Drawing.Imaging.ImageAttributes(); //新建图像属性
            ia.SetColorMatrix(cm, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);//描写修改后的图像
            g.DrawImage(bitmap, new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), 0, 0, bitmap.Width, bitmap.Height, System.Drawing.GraphicsUnit.Pixel, ia);

            return nbmp; //返回修改后的图片
        }
        #region 图片转换文本XpsWatermark类


        #region 图片添加图片水印
        /// <summary>
        /// 图片添加图片水印
        /// </summary>
        /// <param name="inputfilepath"></param>
        /// <param name="modelPicName"></param>
        /// <param name="degreesNum"></param>
        /// <param name="isDuplex"></param>
        /// <param name="grayNum"></param>
        /// <returns></returns>
        public static bool AddImageWater(string inputfilepath, string modelPicName, float degreesNum, int wX, int wY, bool isDuplex, int precentNum, int grayNum, int watermarkImageTop, string postion)
        {
            // Declared outside the try so that finally can close the package on every exit,
            // including the early return when the reader is null and any exception.
            Package package = null;
            // A missing input returns false before any folder or file is created.
            if (!System.IO.File.Exists(inputfilepath))
                return false;
            try
            {
                // grayNum becomes the visual's opacity percentage, so it is clamped to 0..100.
                if (grayNum > 100)
                {
                    grayNum = 100;
                }
                else if (grayNum < 0)
                {
                    grayNum = 0;
                }

                Guid id = Guid.NewGuid();
                string destFile = id.ToString();


                //创建临时文件
                string strTempPath = AppDomain.CurrentDomain.BaseDirectory + "temp_XPS.AddWaterMark";
                if (!Directory.Exists(strTempPath)) Directory.CreateDirectory(strTempPath);

                // The name follows folder\position_guid.xps; unlike the text path, it carries no
                // angle.
                string outfilepath = string.Format("{0}\\{1}_{2}.xps", strTempPath, postion, destFile);



                //原始文档
                XpsDocument appDoc = new XpsDocument(inputfilepath, FileAccess.Read);

                FixedDocumentSequence fds = appDoc.GetFixedDocumentSequence();
                //display the watermark image
                System.Drawing.Bitmap bmpImage = new System.Drawing.Bitmap(modelPicName);
                float bmpImageWidth, bmpImageHeight;
                // precentNum scales the picture. Example: 400×200 at 50 gives 200×100.
                bmpImageWidth = bmpImage.Width * precentNum * 1f / 100f;
                bmpImageHeight = bmpImage.Height * precentNum * 1f / 100f;

                // The unrotated scaled size is kept here for positioning, while bmpImageWidth and
                // bmpImageHeight become the rectangle the rotated picture is stretched into.
                float BitmapWidth = bmpImageWidth;
                float BitmapHeight = bmpImageHeight;

                #region 计算图片宽度
                // A quarter or three-quarter turn swaps the drawn width and height.
                if (Math.Abs(degreesNum) == 90 || Math.Abs(degreesNum) == 270)
                {
                    float tm = bmpImageWidth;
                    bmpImageWidth = bmpImageHeight;
                    bmpImageHeight = tm;
                }
                else if (Math.Abs(degreesNum) == 45)
                {
                    // For ±45, the drawn height becomes the diagonal and the angle is recomputed with its
                    // sign kept.
                    // Example: 100×50 gives a diagonal of 111.8, an angle of asin(100/111.8) ≈
                    // 63.4 degrees, and a drawn width of 2·cos(63.4°)·100 ≈ 89.4.
                    double outHeight = Math.Sqrt(bmpImageWidth * bmpImageWidth + bmpImageHeight * bmpImageHeight);

                    double angle = Math.Asin(bmpImageWidth / outHeight);
                    degreesNum = (float)(Math.Sign(degreesNum) * angle * 180 / Math.PI);
                    double outWidth = 2 * Math.Cos(angle) * bmpImageWidth;

                    bmpImageWidth = (float)outWidth;
                    bmpImageHeight = (float)outHeight;
                }
                #endregion

                package = System.IO.Packaging.Package.Open(outfilepath, FileMode.Create);

                XpsDocumentWriter xpsdw = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(package));
                SerializerWriterCollator collator;

                IXpsFixedDocumentSequenceReader reader = appDoc.FixedDocumentSequenceReader;

                // A null reader returns false; finally still closes the output package.
                if (reader == null)
                    return false;
                PrintTicket pt = reader.PrintTicket;

                // As in AddFontWater, the source ticket is the collator's default, and pt is
                // edited in place for each page.
                collator = xpsdw.CreateVisualsCollator(reader.PrintTicket, reader.PrintTicket);

                bool xsmallerYfalg = false;
                int pagecount = 1;
                double filewidth = 0;
                double fileheght = 0;

                WatermarkPostion wtermarkPostion = WatermarkPostion.Center;
                // An invalid postion string falls back to default(WatermarkPostion), as in
                // AddFontWater.
                Enum.TryParse<WatermarkPostion>(postion, out wtermarkPostion);

                collator.BeginBatchWrite();
                // 检查的IXpsFixedDocument对象
                foreach (DocumentReference dref in fds.References)
                {
                    FixedDocument document = dref.GetDocument(false);

                    #region 编辑固定页面
                    //遍历每一页面 
                    foreach (PageContent pc in document.Pages)
                    {
                        //读取页面

                        FixedPage fp = pc.GetPageRoot(false);

                        //检查页面的方向分正常或者横向
                        double fpWidth = fp.Width;
                        double fpHeight = fp.Height;
                        // The flag is recomputed for every page, so mixed orientations get their
                        // own media size and orientation.
                        if (fpHeight < fpWidth)
                        {
                            xsmallerYfalg = true;//横向页面
                        }
                        else
                        {
                            xsmallerYfalg = false;//纵向页面
                        }

                        if (fileheght == 0 && filewidth == 0)
                        {
                            filewidth = fpWidth;
                            fileheght = fpHeight;
                        }
                        //每一页的大小  
                        Size documentsize = new Size(fpWidth, fpHeight);
                        fp.Measure(documentsize);
                        fp.Arrange(new Rect(new System.Windows.Point(0, 0), documentsize));

                        // Layer 2 puts the picture under the page, so the page background is
                        // cleared to transparent.
                        if (watermarkImageTop == 2)
                        {
                            fp.Background = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                        }
                        fp.UpdateLayout();
                        ContainerVisual final = new ContainerVisual();


                        Rect bounds = final.DescendantBounds;


                        //图片的角度
                        float __degreesNum = degreesNum;
                        // This applies only when degreesNum equals ±45 at this point, after any
                        // change by the ±45 branch above. The positioning angle then becomes the
                        // page diagonal's angle, about 52 on an 816×1056 page.
                        if (degreesNum == 45 || degreesNum == -45)
                        {
                            __degreesNum = Convert.ToSingle(Math.Atan(fpHeight / fpWidth) / (Math.PI / 180.0));
                            if (degreesNum == -45) __degreesNum = -__degreesNum;

                        }

                        int _wx = wX;
                        int _wy = wY;


                        // Positioning uses the unrotated scaled size and the positioning angle;
                        // the offsets are copied from wX and wY so that every page starts from the
                        // caller's percentages.
                        GetImageWatermarkPostion(wtermarkPostion,
                              BitmapWidth, BitmapHeight, fpWidth, fpHeight, __degreesNum,
                              ref _wx, ref _wy);


                        // The visual is drawn with degreesNum and stretched into the bmpImageWidth
                        // × bmpImageHeight rectangle computed before the loop.
                        Visual dv = CreateWatermarkImage(bmpImage, grayNum, degreesNum, _wx, _wy, bmpImageWidth, bmpImageHeight);

                        // As in AddFontWater, an opaque white fill on a first child that is a Path
                        // becomes transparent for every layer setting.
                        if (fp.Children.Count > 0)
                        {
                            UIElement element = fp.Children[0];

                            if (element is System.Windows.Shapes.Path)
                            {
                                System.Windows.Shapes.Path p = element as System.Windows.Shapes.Path;
                                if (p.Fill is SolidColorBrush)
                                {
                                    SolidColorBrush color = p.Fill as SolidColorBrush;
                                    if ((color.Color.R == 0xff) && (color.Color.G == 0xff) && (color.Color.B == 0xff) && (color.Color.A == 0xff))
                                    {
                                        p.Fill = new SolidColorBrush(Color.FromArgb(0, 0, 0, 0));
                                    }


                                }
                            }
                        }


                        fp.UpdateLayout();

                        // The same child order as the text path: layer 2 puts the picture first,
                        // under the page, and any other value puts it last.
                        if (watermarkImageTop == 2)
                        {
                            final.Children.Add(dv);
                            final.Children.Add(fp);
                        }
                        else
                        {
                            final.Children.Add(fp);
                            final.Children.Add(dv);
                        }
                        pagecount += 1;


                        if (pt != null)
                        {
                            //原始纸张大小设置
                            PageMediaSize _pageMediaSize = new PageMediaSize(
                               pt.PageMediaSize.PageMediaSizeName.Value,
                               (double)pt.PageMediaSize.Width.Value,
                               (double)pt.PageMediaSize.Height.Value);


                            // A landscape page gets a media size equal to its own width and height
                            // and Landscape orientation; unlike the text path, pages per sheet is
                            // not checked.
                            if (xsmallerYfalg)//当纸张为横向时
                            {
                                _pageMediaSize = new PageMediaSize(
                                    pt.PageMediaSize.PageMediaSizeName.Value,
                                    fpWidth,
                                    fpHeight);

                                pt.PageOrientation = PageOrientation.Landscape;
                            }
                            else
                            {
                                pt.PageOrientation = PageOrientation.Portrait;
                            }

                            pt.PageMediaSize = _pageMediaSize;

                            collator.Write(final, pt);
                        }
                        else
                        {
                            collator.Write(final);
                        }

                    }
                    #endregion
                }

                // The batch is closed before the package closes and the source is released, so the
                // copy below can overwrite the source.
                collator.EndBatchWrite();
                package.Close();
                appDoc.Close();


                if (!DEBUG)
                {
                    // Unless DEBUG is set, the watermarked copy replaces the input and the temp
                    // file is deleted.
                    System.IO.File.Copy(outfilepath, inputfilepath, true);
                    System.IO.File.Delete(outfilepath);
                }
            }
            catch
            {

                return false;

            }
            finally
            {
                if (package != null)
                {
                    package.Close();
                }
            }
            return true;

        }

        /// <summary>
        /// 获取图片水印位置
        /// </summary>
        /// <param name="wtermarkPostion">水印位置</param>
        /// <param name="imageWidth">图片宽度</param>
        /// <param name="imageHeight">图片高度</param>
        /// <param name="width">页面宽度</param>
        /// <param name="height">页面高度</param>
        /// <param name="watermarkRotation">水印旋转</param>
        /// <param name="x">位置x</param>
        /// <param name="y">位置y</param>
        static void GetImageWatermarkPostion(WatermarkPostion wtermarkPostion, float imageWidth, float imageHeight,
             double width, double height, float watermarkRotation,
            ref int x, ref int y)
        {



            // As in the text version, offsets outside -100..100 are reset to 0.
            if (-100 > x || x > 100)
                x = 0;

            if (-100 > y || y > 100)
                y = 0;




            // Absolute rotation truncated to whole degrees; 0, 180 and 360 or more keep the
            // unrotated half sizes.
            float cos = Math.Abs((int)watermarkRotation);

            float imageHalfDiagonal = (float)(Math.Sqrt(imageWidth * imageWidth + imageHeight * imageHeight) / 2.0);
            float imageXOffset = imageWidth / 2, imageYOffset = imageHeight / 2;
            if ((90 == cos) || (270 == cos))
            {
                imageXOffset = imageHeight / 2;
                imageYOffset = imageWidth / 2;


            }
            else
            {

                if ((0 < cos && cos < 90) || (180 < cos && cos < 270))
                {
                    //计算图片为菱形时的X偏移
                    float a = cos % 90;
                    // The same half-diagonal method as the text version, with the value named
                    // angleInRadians again in degrees.
                    double angleInRadians = Math.Asin(imageHeight / 2 / imageHalfDiagonal) / (Math.PI / 180);
                    imageYOffset = (float)(imageHalfDiagonal * Math.Sin((Math.PI / 180) * (angleInRadians + a)));
                    imageXOffset = (float)(imageHalfDiagonal * Math.Cos((Math.PI / 180) * (angleInRadians - a)));
                }
                else if ((90 < cos && cos < 180) || (270 < cos && cos < 360))
                {
                    //计算图片为菱形时的X偏移
                    int a = (int)cos % 90;
                    double angleInRadians = Math.Asin(imageWidth / 2 / imageHalfDiagonal) / (Math.PI / 180);
                    imageYOffset = (float)(imageHalfDiagonal * Math.Sin((Math.PI / 180) * (angleInRadians + a)));
                    imageXOffset = (float)(imageHalfDiagonal * Math.Cos((Math.PI / 180) * (angleInRadians - a)));
                }
            }



            // One switch serves both orientations. Center has its own case here, and any other
            // value, including LeftBottom, falls to the default bottom-left placement. Example: a
            // 200×100 image at 0° on 816×1056 centres at x = 408 − 100 = 308, y = 528 − 50 = 478.
            switch (wtermarkPostion)
            {
                case WatermarkPostion.BottomCenter:

                    width = width / 2d;
                    // Doubling the half offset subtracts the full image height, so y = 0 puts the
                    // image's bottom on the page's bottom edge; on a 1056-high page a 100-high
                    // image gives 956.
                    imageYOffset = 2 * imageYOffset;

                    x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                    y = Convert.ToInt32(height - imageYOffset - height * (y / 100d));
                    break;

                case WatermarkPostion.RightBottom:



                    // Both offsets are doubled, so the image's bottom-right corner meets the page
                    // corner when x and y are 0.
                    imageXOffset = 2 * imageXOffset;
                    imageYOffset = 2 * imageYOffset;

                    x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                    y = Convert.ToInt32(height - imageYOffset - height * (y / 100d));
                    break;

                // The left edge is at the x percentage of the full width; vertical centring uses
                // half the page height.
                case WatermarkPostion.LeftCenter:
                    height = height / 2d;


                    x = Convert.ToInt32(width * (x / 100d));
                    y = Convert.ToInt32(height - imageYOffset + height * (y / 100d));
                    break;
                case WatermarkPostion.Center:
                    width = width / 2d;
                    height = height / 2d;
                    x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                    y = Convert.ToInt32(height - imageYOffset + height * (y / 100d));
                    break;
                case WatermarkPostion.RightCenter:
                    imageXOffset = 2 * imageXOffset;

                    height = height / 2d;
                    x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                    y = Convert.ToInt32(height - imageYOffset + height * (y / 100d));
                    break;
                // No box offset is applied; only the percentages move the image from the top-left
                // corner.
                case WatermarkPostion.TopLeft:
                    x = Convert.ToInt32(width * (x / 100d));
                    y = Convert.ToInt32(height * (y / 100d));
                    break;
                case WatermarkPostion.TopCenter:
                    width = width / 2d;
                    x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                    y = Convert.ToInt32(height * (y / 100d));
                    break;
                case WatermarkPostion.TopRight:
                    imageXOffset = 2 * imageXOffset;

                    x = Convert.ToInt32(width - imageXOffset + width * (x / 100d));
                    y = Convert.ToInt32(height * (y / 100d));
                    break;
                // Bottom-left: x is a percentage of the full width, and y subtracts the full image
                // height and the percentage, so a positive y moves the image up.
                default:
                    imageYOffset = 2 * imageYOffset;

                    x = Convert.ToInt32(width * (x / 100d));
                    y = Convert.ToInt32(height - imageYOffset - height * (y / 100d));
                    break;
            }
        }
        #endregion

        #endregion

        #region 获取XPS图片



        /// <summary>
        /// 读取示例图片并转换为ImageSource
        /// </summary>
        /// <returns>ImageSource类型的图片</returns>
        static ImageSource getImageSource()
        {

            // Loads a bitmap from a fixed absolute path and converts it; if that file is absent,
            // the Bitmap constructor throws.
            Bitmap modelPic_bm = new Bitmap("E:\\toUser\\添加水印\\bin\\x86\\Debug\\cat.jpg");


            #region 【将Bitmap转换为ImageSource】

            ImageSource wpfBitmap = ChangeBitmapToImageSource(modelPic_bm);

            #endregion

            return wpfBitmap;
        }




        #endregion

        #region 获取XPS文档相关信誉
        /// <summary>
        /// 获取文档的页数
        /// </summary>
        /// <param name="strPath">文档存储路径</param>
        /// <returns>文档的总页数</returns>
        public static int GetDocumentCount(string strPath)
        {
            // -1 marks failure, both for an unreadable file and for any exception.
            int nPageCount = -1;

            try
            {
                XpsDocument appDoc = new XpsDocument(strPath, FileAccess.Read);
                FixedDocumentSequence fds = appDoc.GetFixedDocumentSequence();

                // The sequence's paginator counts pages across all documents in the sequence.
                nPageCount = fds.DocumentPaginator.PageCount;
                appDoc.Close();
            }
            catch
            {
                nPageCount = -1;
            }

            return nPageCount;
        }


        /// <summary>
        /// 获取文档的打印份数
        /// </summary>
        /// <param name="strPath">文档存储路径</param>
        /// <returns>文档的打印份数&gt;，默认为1</returns>
        public static int GetDocumentCopies(string strPath)
        {
            // Defaults to 1 when the ticket has no copy count. A missing ticket throws, which is
            // logged, and 1 is returned.
            int nCopies = 1;
            try
            {
                XpsDocument appDoc = new XpsDocument(strPath, FileAccess.Read);
                IXpsFixedDocumentSequenceReader reader = appDoc.FixedDocumentSequenceReader;
                if (reader != null && reader.PrintTicket.CopyCount.HasValue)
                    nCopies = reader.PrintTicket.CopyCount.Value;
                appDoc.Close();
            }
            catch (Exception err)
            {
                LogHelper.WriteLog(err.Message);
                nCopies = 1;
            }

            return nCopies;
        }

        /// <summary>
        /// 获取文档的单双面设置
        /// </summary>
        /// <param name="strPath">文档存储路径</param>
        /// <returns>文档的双面设置&gt;，&gt;OneSided 单面 (1),&gt;TwoSidedShortEdge 双面按短边翻页TwoSidedLongEdge双面按长边翻页.</returns>
        public static int GetDocumentDuplexing(string strPath)
        {
            // The value is the cast System.Printing.Duplexing member, and the fallback 1 equals
            // Duplexing.OneSided. A missing ticket or any error logs the message and keeps 1.
            int nDuplexing = 1;
            try
            {
                XpsDocument appDoc = new XpsDocument(strPath, FileAccess.Read);
                IXpsFixedDocumentSequenceReader reader = appDoc.FixedDocumentSequenceReader;
                if (reader != null && reader.PrintTicket.Duplexing.HasValue)
                    if (reader.PrintTicket.Duplexing.HasValue)
                        nDuplexing = (int)reader.PrintTicket.Duplexing.Value;
                appDoc.Close();
            }
            catch (Exception err)
            {

                LogHelper.WriteLog(err.Message);
                nDuplexing = 1;
            }
            // Logs the result on every call, including the fallback.
            LogHelper.WriteLog(string.Format("获取文档的单双面：{0} ", nDuplexing));

            return nDuplexing;
        }
        #endregion

        #region XPS转换为文本

        /// <summary>
        /// XPS文字识别功能
        /// </summary>
        /// <param name="strXpsPath">XPS存放的绝对路径</param>
        /// <returns></returns>
        public static string XpsToText(string strXpsPath)
        {
            string strRet;
            try
            {
                // A missing file returns an empty string before anything is opened.
                if (!System.IO.File.Exists(strXpsPath))
                {
                    return "";
                }
                strRet = "";
                //1.打开XPS文件以及相关的IXpsFixedDocument，主要利用其中的IXpsFixedPage
                XpsDocument tXPSDoc = new XpsDocument(strXpsPath, System.IO.FileAccess.Read);
                IXpsFixedDocumentSequenceReader ixFixedDcsReader = tXPSDoc.FixedDocumentSequenceReader;
                // Only the first fixed document of the sequence is read, so text in any later
                // document is skipped.
                IXpsFixedDocumentReader ixFixedDc = ixFixedDcsReader.FixedDocuments[0];//一般一个文件就一个IXpsFixedDocument，有的IXpsFixedDocument里面直接包含了文本

                //2.获取文件中的每一个页，将页中的Glyphs节点的Unicode属性抽取出来
                StringBuilder tStrBuilderString = new StringBuilder();
                for (int i = 0; i < ixFixedDc.FixedPages.Count; i++)
                {
                    IXpsFixedPageReader tFixedPage = ixFixedDc.FixedPages[i];
                    // The page's XmlReader walks every node of the page markup in document order.
                    System.Xml.XmlReader tXMLReader = tFixedPage.XmlReader;
                    if (tXMLReader != null)
                    {
                        while (tXMLReader.Read())
                        {
                            // Only Glyphs elements that carry a UnicodeString attribute contribute
                            // text; end tags have no attributes, and glyph runs with only indices
                            // are skipped.
                            if (tXMLReader.Name == "Glyphs")
                            {
                                if (tXMLReader.HasAttributes)
                                {
                                    if (tXMLReader.GetAttribute("UnicodeString") != null)
                                    {
                                        tStrBuilderString.Append(tXMLReader.GetAttribute("UnicodeString"));
                                        // AppendLine("\n") writes "\n" followed by
                                        // Environment.NewLine, so each glyph run ends with a line
                                        // break and an empty line.
                                        tStrBuilderString.AppendLine("\n");
                                    }
                                }
                            }
                        }
                    }
                }
                strRet = tStrBuilderString.ToString();
                tXPSDoc.Close();
                return strRet;
            }

            catch
            {
                // Any failure is logged, and the method returns an empty string, the same as for a
                // missing file.
                LogHelper.WriteLog("从XPS获取文本失败!");
            }

            return "";
        }

        #endregion

   
    }

}
