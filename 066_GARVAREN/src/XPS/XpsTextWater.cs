/*
 * Stamps a text watermark onto every page of an XPS file and writes the result back over the
 * original. AddFontWater reads the source document and rewrites it page by page into a temporary
 * XPS package in a temp folder under the application's base directory, then copies that package
 * over the source. For each new page size it works out the rotation, the font size (fitted to the
 * page by binary search when asked) and where the text's origin must sit, using
 * GetTextWatermarkPostion and its per-anchor helpers. CreateTextWatermark draws the text as a
 * rotated visual. That visual is stacked under or over the page, and the page is written with an
 * adjusted print ticket.
 */
using GARVAREN.Print;
using System;
using System.IO;
using System.IO.Packaging;
using System.Printing;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace GARVAREN.XPS
{
    /// <summary>
    /// All members are static. The only shared state is the DEBUG flag and the font scale constant,
    /// so calls depend on each other only through DEBUG.
    /// </summary>
    public class XpsTextWater
    {
        /// <summary>
		/// 字体大小单位转换
		/// 由C#转成WPF转换倍数
		/// </summary>
		private const double FontUnitConvertNum = 1.4105;
		
		/// <summary>
		/// When true, AddFontWater leaves the source file untouched and keeps the watermarked copy
		/// in the temp folder under its GUID name. It is a public static, so setting it affects
		/// every later call.
		/// </summary>
		public static bool DEBUG = false;

        /// <summary>
		/// 求字符串的字体长度
		/// </summary>
		private static System.Windows.Size GetWatermarkTextLength(string watermarkText, double fontSize)
        {
            // Uses the same typeface and scaled size as the FormattedText in CreateTextWatermark,
            // so the measured box matches what is drawn. The brush colour has no effect on the
            // size.
            FormattedText text = new FormattedText(watermarkText, System.Globalization.CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("宋体"), fontSize * FontUnitConvertNum, new SolidColorBrush(Color.FromScRgb(1, 0, 0, 0)));
            return new Size(text.Width, text.Height);
        }
        /// <summary>
        /// Binary-searches for a font size between 1 and 1638 at which str is narrower than
        /// maxWidth and its height plus a 100-unit margin fits in maxHight. A size that fits raises
        /// low; any other size lowers high. The first try is (1 + 1638) / 2 = 819.5, and if that is
        /// too wide the next is 410.25, and so on.
        /// </summary>
        private static double getSuitableFontSize(string str, double maxWidth, double maxHight)
        {
            double low = 1;
            double high = 1638;
            double widthGap = 0; double midSize = 0, needHeight;
            while (true)
            {
                midSize = (low + high) / 2.0;
                Size watermarkTextLength = GetWatermarkTextLength(str, midSize);
                needHeight = watermarkTextLength.Height + 100;
                widthGap = maxWidth - watermarkTextLength.Width;
                if (widthGap > 0.0 && maxHight >= needHeight)
                {
                    low = midSize;
                }
                else
                {
                    high = midSize;
                }
                // This is the loop's only exit. It stops when the width fits within 10 units of
                // maxWidth and the height fits. It also stops when the width fits and the height
                // slack is under 10, a test that holds too when needHeight already exceeds
                // maxHight.
                if ((widthGap > 0.0 && widthGap < 10.0 && maxHight >= needHeight) || (widthGap > 0.0 && maxHight - needHeight < 10.0))
                {
                    break;
                }
            }
            return midSize;
        }

        //添加单个文字水印
        public static bool AddFontWater(string fileName, string text, bool wIs, int offsetX, int offsetY, float textSize, bool isHorizontal, double angle, int transparent, bool isTopLevel, bool isDuplex, string position)
        {
            // Returns false when reading, writing or copying fails, with each error logged, and
            // true otherwise, including when DEBUG leaves the source unchanged. offsetX and
            // offsetY are percentages of the page width and height, angle is in degrees, and
            // position names a WatermarkPostion value.
            try
            {
				// transparent is an opacity percentage, clamped here to 0–100. CreateTextWatermark
				// turns it into an alpha byte, so 100 is fully opaque and 0 is invisible.
				if (transparent > 100)
                {
                    transparent = 100;
                }
                else if (transparent < 0)
                {
                    transparent = 0;
                }

                Guid guid = Guid.NewGuid();
                string newFilename = guid.ToString();
                string tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp");
                if (!Directory.Exists(tempPath))
                    Directory.CreateDirectory(tempPath);
                // Each call gets a new GUID-named file. The source can't be written in place
                // because it stays open for reading until the end.
                string newFilePath = Path.Combine(tempPath, string.Format("{0}.xps", newFilename));

				//1、读取原文件
				XpsDocument xpsDocRead = new XpsDocument(fileName, System.IO.FileAccess.Read);
                FixedDocumentSequence fixedDocSeq = xpsDocRead.GetFixedDocumentSequence();

				//2、写入新文件
				System.IO.Packaging.Package package = System.IO.Packaging.Package.Open(newFilePath, System.IO.FileMode.Create);
                // Package.Open with FileMode.Create overwrites any file at that path. The package
                // stays open until after EndBatchWrite.
                XpsDocumentWriter xDocWriter = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(package));
                //输出文档上原本的打印参数
                IXpsFixedDocumentSequenceReader fdsr = xpsDocRead.FixedDocumentSequenceReader;
                // The source sequence's print ticket, if it has one, is reused for every page.
                // Each page below overwrites the media size and orientation on this same object.
                PrintTicket pt = fdsr.PrintTicket;
                //一页一页写出来
                SerializerWriterCollator sc = xDocWriter.CreateVisualsCollator(fdsr.PrintTicket, fdsr.PrintTicket);
                WatermarkPostion textWmkPos = WatermarkPostion.Center;
                // If position is not a valid name or number of WatermarkPostion, TryParse sets
                // textWmkPos to the enum's default value rather than keeping Center.
                Enum.TryParse(position, out textWmkPos);


                sc.BeginBatchWrite();

                // These hold the layout computed for the last page size seen. hasOnce is cleared
                // whenever a page's size differs from the previous one, so consecutive pages of
                // one size reuse the same font size, angle and offsets.
                bool hasOnce = false;
                double fontSize = 0;
                double originAngle = 0;
                Size textLength = new Size();
                int originOffsetX = 0;
                int originOffsetY = 0;
                double originWidth = 0;
                double originHeight = 0;
                bool isNeedAngleAdapter = false;
                foreach (DocumentReference docRef in fixedDocSeq.References)
                {
                    FixedDocument fd = docRef.GetDocument(false);
                    foreach (PageContent pc in fd.Pages)
                    {
                        FixedPage fp = pc.GetPageRoot(false);
                        double width = fp.Width;
                        double height = fp.Height;

                        // Only the previous page is compared, so sizes that alternate, such as A,
                        // B, A, recompute the layout on every page.
                        if (originWidth != width || originHeight != height)
                        {
                            hasOnce = false;
                            originWidth = width;
                            originHeight = height;
                            LogUtil.Debug(string.Format("width: {0}, height: {1}", width, height), null);
                        }

                        if (!hasOnce)
                        {

                            hasOnce = true;
                            // Only exactly +45 or -45 is turned into the page diagonal: the angle
                            // becomes atan(height / width) in degrees and keeps its sign. For an
                            // 800 by 600 page, atan(0.75) gives 36.87, or -36.87 when -45 is
                            // requested.
                            if (angle != 0 && Math.Abs(angle) == 45)
                            {
                                //强制对角线
                                var temp = Math.Atan(height / width);
                                isNeedAngleAdapter = true;
                                originAngle = (180 / Math.PI) * temp;
                                if (angle < 0)
                                    originAngle = -originAngle;
                            }
                            else
                            {
                                originAngle = angle;
                            }

                            fontSize = textSize;
                            // A size of exactly 100 at the Center position means auto-fit. Any
                            // other size or position uses textSize as given.
                            if (textWmkPos == WatermarkPostion.Center && fontSize == 100)
                            {
                                // At ±90 the text runs along the page height, so that is the
                                // length to fill. The height limit is always the shorter page
                                // side.
                                var tempWidth = Math.Abs(angle) == 90 ? height : width;//横纸，直纸取值不同
                                var tempHeight = height < width ? height : width;//纸张大小
                                // This test uses the requested angle, so 45, 135 or 180 fit the
                                // text to the full diagonal. For an 800 by 600 page that is
                                // sqrt(640000 + 360000) = 1000.
                                if (angle != 0 && Math.Abs(angle) != 90 && Math.Abs(angle) % 45 == 0)//强制对角线
                                {
                                    tempWidth = Math.Sqrt(width * width + height * height);
                                }
                                // One extra glyph is measured on each side of the text, which
                                // leaves a margin of about one character at each end.
                                fontSize =getSuitableFontSize("宋"+ text+"宋", tempWidth, tempHeight) ;
                            }
                            // 计算水印居中的偏移
                            textLength = GetWatermarkTextLength(text, fontSize);
                            originOffsetX = offsetX;
                            originOffsetY = offsetY;
                            // originOffsetX and originOffsetY go in as percentage offsets. They
                            // come back as the absolute point where the text's unrotated top-left
                            // corner is placed.
                            GetTextWatermarkPostion(textWmkPos, textLength.Width, textLength.Height, width, height, originAngle, ref originOffsetX, ref originOffsetY);
                        }
                        Size pageSize = new Size(width, height);
                        // The page is laid out at its own size before it is written as a visual.
                        // Without Measure, Arrange and UpdateLayout, its children would have no
                        // arranged positions to render.
                        fp.Measure(pageSize);
                        LogUtil.Debug(string.Format("width: {0}, height: {1}", width, height), null);
                        fp.Arrange(new Rect(new Point(), pageSize));
                        // When the watermark goes underneath, the page background is made
                        // transparent so the text below can show through.
                        if (!isTopLevel)
                        {
                            fp.Background = new SolidColorBrush(Color.FromArgb(0x00, 0x00, 0x00, 0x00));
                        }
                        fp.UpdateLayout();

                        ContainerVisual zTop = new ContainerVisual();

                        Visual wmTextVisual = CreateTextWatermark(fontSize, transparent, originAngle, originOffsetX, originOffsetY, text);
                        // A first child that is a Path filled with opaque white is also made
                        // transparent. This check runs whether or not isTopLevel is set.
                        if (fp.Children.Count > 0)
                        {
                            var uiElement = fp.Children[0];
                            if (uiElement != null)
                            {
                                if (uiElement is System.Windows.Shapes.Path)
                                {
                                    var path = uiElement as System.Windows.Shapes.Path;
                                    var brush = path.Fill as SolidColorBrush;
                                    if (brush != null && brush.Color.R == 255 && brush.Color.G == 255 && brush.Color.B == 255 && brush.Color.A == 255)
                                    {
                                        path.Fill = new SolidColorBrush(Color.FromArgb(0x00, 0x00, 0x00, 0x00));
                                    }
                                }
                            }
                        }
                        // Children of a ContainerVisual render in the order they are added, so the
                        // first one is underneath. The watermark goes first when isTopLevel is
                        // false and last when it is true.
                        if (!isTopLevel)
                        {
                            zTop.Children.Add(wmTextVisual);
                            zTop.Children.Add(fp);
                        }
                        else
                        {
                            zTop.Children.Add(fp);
                            zTop.Children.Add(wmTextVisual);
                        }
						// With a ticket, each page sets PageMediaSize to its own size and picks
						// Landscape when height is less than width. A 1000 by 700 page is written
						// landscape, and a square page is written portrait.
						if (pt != null)
						{
							PageMediaSize mediaSize = new PageMediaSize(width, height);
							pt.PageMediaSize = mediaSize;
							if (height < width)
							{
								LogUtil.Error("Landscape", null);
								pt.PageOrientation = PageOrientation.Landscape;
							}
							else
							{
								LogUtil.Error("Portrait", null);
								pt.PageOrientation = PageOrientation.Portrait;
							}
							if (pt != null)
							{
								LogUtil.Debug(string.Format("PageMediaSize.Width: {0}, PageOrientation: {1}", pt.PageMediaSize.Width.ToString(),
									pt.PageOrientation.ToString()), null);

								sc.Write(zTop, pt);
							}
						}
						else
						{
							LogUtil.Error("没有打印参数！", null);
							// Without a source ticket, the page is written with none.
							sc.Write(zTop);
						}
					}
                }
                // The batch must end and the package must be flushed and closed before the copy,
                // or the file would be incomplete. Closing the reader releases the source so that
                // File.Copy can overwrite it.
                sc.EndBatchWrite();
                package.Flush();
                package.Close();
                xpsDocRead.Close();
                // Normally the watermarked file replaces the source and the temp copy is then
                // deleted.
                if (!DEBUG)
                {
                    try
                    {
                        // A failed copy is logged and returns false, keeping the watermarked file
                        // in the temp folder. Errors from the delete are not reported.
                        File.Copy(newFilePath, fileName, true);
                    }
                    catch (Exception copyEx)
                    {
                        LogUtil.Error("", copyEx);
                        return false;
                    }
                    try
                    {
                        File.Delete(newFilePath);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                // Any failure that reaches this handler comes from before the copy, so the source
                // file has not been overwritten.
                LogUtil.Error("", ex);
                return false;
            }
            finally
            {
            }
            return true;
        }

        /// <summary>
        /// Converts the percentage offsets in x and y into page units, then adds the anchor for the
        /// chosen position. The result is the translation CreateTextWatermark applies to the text's
        /// origin. Positions not listed, Center included, fall through to the Center helper.
        /// </summary>
        private static void GetTextWatermarkPostion(WatermarkPostion wtermarkPostion, double textWidth, double textHeight, double width, double height, double direction, ref int x, ref int y)
        {
            //根据百分比得出偏移值，和水印中心点得出的偏移值叠加
            x = Convert.ToInt32(width * x / 100.0);
            // Convert.ToInt32 rounds to the nearest integer with halves to even, so width 812 with
            // x = 5 gives 40.6, which becomes 41.
            y = Convert.ToInt32(height * y / 100.0);

            switch (wtermarkPostion)
            {
                case WatermarkPostion.TopLeft:
                    GetTextTopLeftPostion(wtermarkPostion, textWidth, textHeight, width, height, direction, ref x, ref y);
                    break;
                case WatermarkPostion.TopCenter:
                    GetTextTopCenterPostion(wtermarkPostion, textWidth, textHeight, width, height, direction, ref x, ref y);
                    break;
                case WatermarkPostion.TopRight:
                    GetTextTopRightPostion(wtermarkPostion, textWidth, textHeight, width, height, direction, ref x, ref y);
                    break;
                case WatermarkPostion.LeftCenter:
                    GetTextLeftCenterPostion(wtermarkPostion, textWidth, textHeight, width, height, direction, ref x, ref y);
                    break;
                case WatermarkPostion.RightCenter:
                    GetTextRightCenterPostion(wtermarkPostion, textWidth, textHeight, width, height, direction, ref x, ref y);
                    break;
                case WatermarkPostion.LeftBottom:
                    GetTextLeftBottomPostion(wtermarkPostion, textWidth, textHeight, width, height, direction, ref x, ref y);
                    break;
                case WatermarkPostion.BottomCenter:
                    GetTextBottomCenterPostion(wtermarkPostion, textWidth, textHeight, width, height, direction, ref x, ref y);
                    break;
                case WatermarkPostion.RightBottom:
                    GetTextRightBottomPostion(wtermarkPostion, textWidth, textHeight, width, height, direction, ref x, ref y);
                    break;
                default:
                    GetTextCenterPostion(wtermarkPostion, textWidth, textHeight, width, height, direction, ref x, ref y);
                    break;
            }
        }

        //左上
        private static void GetTextTopLeftPostion(WatermarkPostion wtermarkPostion, double textWidth, double textHeight, double width, double height, double direction, ref int x, ref int y)
        {
            // Each helper reads direction as degrees in WPF's y-down space, where a positive value
            // turns the text clockwise about its top-left corner. Only 0, ±90 and the open ranges
            // between them are handled. 180 and any other value, such as 135, leave x and y as the
            // plain offsets. At 0 the origin already is the top-left corner.
            if (direction == 0)
            {
            }
            else if (direction == 180)
            {
                return; //这种情况下也是左上，不需要偏移
            }
            else if (direction == 90)
            {
                // Turned 90 degrees clockwise, the text extends left of its origin by textHeight,
                // so the origin moves right by that much.
                x = Convert.ToInt32(textHeight + x);
            }
            else if (direction == -90)
            {
                // At -90 the text rises textWidth above its origin, so the origin moves down by
                // that length.
                y = Convert.ToInt32(textWidth + y);
            }
            else if (direction > 0 && direction < 90)
            {
                // Between 0 and 90, the bottom-left corner swings left by sin(direction) ×
                // textHeight while the origin stays the topmost point. At 30° with textHeight 40,
                // the shift is 20.
                x = Convert.ToInt32(x + Math.Sin(direction * Math.PI / 180) * (textHeight));
            }
            else if (direction < 0 && direction > -90)
            {
                // Between 0 and -90, the top-right corner rises by sin(-direction) × textWidth and
                // the origin stays leftmost, so only y moves. At -30° with textWidth 300, that is
                // 150.
                y = Convert.ToInt32(y + Math.Sin(-direction * Math.PI / 180) * textWidth);
            }
        }
        //上中
        private static void GetTextTopCenterPostion(WatermarkPostion wtermarkPostion, double textWidth, double textHeight, double width, double height, double direction, ref int x, ref int y)
        {
            if (direction == 0)
            {
                // Centred across the page: for width 800 and textWidth 300, the origin goes to 250
                // plus the offset.
                x = Convert.ToInt32((width - textWidth) / 2 + x);
            }
            else if (direction == 180)
            {
                return;
            }
            else if (direction == 90)
            {
                x = Convert.ToInt32((width + textHeight) / 2 + x);
            }
            else if (direction == -90)
            {
                x = Convert.ToInt32((width - textHeight) / 2 + x);
                y = Convert.ToInt32(textWidth + y);
            }
            else if (direction > 0 && direction < 90)
            {
                var t1 = Math.Sin(direction * Math.PI / 180) * (textHeight);
                var t2 = Math.Cos(direction * Math.PI / 180) * (textWidth);
                // The rotated box is t1 + t2 wide and starts t1 to the left of the origin. The
                // origin therefore goes to half the page width, minus half the box, plus t1.
                x = Convert.ToInt32(width / 2 + t1 - (t1 + t2) / 2 + x);
            }
            else if (direction < 0 && direction > -90)
            {
                var t1 = Math.Sin(-direction * Math.PI / 180) * (textHeight);
                var t2 = Math.Cos(-direction * Math.PI / 180) * (textWidth);
                // Turned the other way, the box starts at the origin, so only half the box is
                // subtracted. y drops by the rise of the top-right corner, as in the top-left
                // case.
                x = Convert.ToInt32(width / 2 - (t1 + t2) / 2 + x);
                y = Convert.ToInt32(y + Math.Sin(-direction * Math.PI / 180) * textWidth);
            }
        }
        //右上
        private static void GetTextTopRightPostion(WatermarkPostion wtermarkPostion, double textWidth, double textHeight, double width, double height, double direction, ref int x, ref int y)
        {
            if (direction == 0)
            {
                // The box's right edge is placed on the page's right edge.
                x = Convert.ToInt32(width - textWidth + x);
            }
            else if (direction == 180)
            {
                return;
            }
            else if (direction == 90)
            {
                x = Convert.ToInt32(width + x);
            }
            else if (direction == -90)
            {
                x = Convert.ToInt32(width - textHeight + x);
                y = Convert.ToInt32(textWidth + y);
            }
            else if (direction > 0 && direction < 90)
            {
                // Between 0 and 90, the rightmost point is the top-right corner, cos(direction) ×
                // textWidth to the right of the origin.
                var t1 = Math.Cos(direction * Math.PI / 180) * (textWidth);
                x = Convert.ToInt32(width - t1 + x);
            }
            else if (direction < 0 && direction > -90)
            {
                var t1 = Math.Sin(-direction * Math.PI / 180) * (textHeight);
                var t2 = Math.Cos(-direction * Math.PI / 180) * (textWidth);
                // Here the box spans t1 + t2 to the right of the origin, out to the turned
                // bottom-right corner.
                x = Convert.ToInt32(width - (t2 + t1) + x);
                y = Convert.ToInt32(y + Math.Sin(-direction * Math.PI / 180) * textWidth);
            }
        }
        //左中
        private static void GetTextLeftCenterPostion(WatermarkPostion wtermarkPostion, double textWidth, double textHeight, double width, double height, double direction, ref int x, ref int y)
        {
            if (direction == 0)
            {
                // Vertically centred: the box's top is placed at half of the page height minus the
                // text height.
                y = Convert.ToInt32((height - textHeight) / 2 + y);
            }
            else if (direction == 180)
            {
                return;
            }
            else if (direction == 90)
            {
                x = Convert.ToInt32(textHeight + x);
                y = Convert.ToInt32((height - textWidth) / 2 + y);
            }
            else if (direction == -90)
            {
                y = Convert.ToInt32(textWidth + (height - textWidth) / 2 + y);
            }
            else if (direction > 0 && direction < 90)
            {
                // t1 + t2 is the height of the rotated box, sin·textWidth plus cos·textHeight,
                // since sin(90 − d) equals cos(d).
                var t1 = Math.Sin(direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 - direction) * Math.PI / 180) * (textHeight);
                y = Convert.ToInt32(y + (height - (t1 + t2)) / 2);//偏上
                x = Convert.ToInt32(x + Math.Sin(direction * Math.PI / 180) * (textHeight));
            }
            else if (direction < 0 && direction > -90)
            {
                // For negative angles the box's top sits t1 above the origin, so that rise is
                // added back after centring.
                var t1 = Math.Sin(-direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 + direction) * Math.PI / 180) * (textHeight);
                //偏上
                y = Convert.ToInt32(y + t1 + (height - (t1 + t2)) / 2);
            }
        }
        //中
        private static void GetTextCenterPostion(WatermarkPostion wtermarkPostion, double textWidth, double textHeight, double width, double height, double direction, ref int x, ref int y)
        {
            // At 0 both axes are centred. An 800 by 600 page with a 300 by 100 text box puts the
            // origin at (250, 250) before the offsets are added.
            if (direction == 0)
            {
                x = Convert.ToInt32((width - textWidth) / 2 + x);
                y = Convert.ToInt32((height - textHeight) / 2 + y);
            }
            else if (direction == 180)
            {
                return;
            }
            else if (direction == 90)
            {
                x = Convert.ToInt32((width + textHeight) / 2 + x);
                y = Convert.ToInt32((height - textWidth) / 2 + y);
            }
            else if (direction == -90)
            {
                x = Convert.ToInt32((width - textHeight) / 2 + x);
                y = Convert.ToInt32(textWidth + (height - textWidth) / 2 + y);
            }
            else if (direction > 0 && direction < 90)
            {
                // This branch combines the left-centre vertical rule with the top-centre
                // horizontal rule, reusing t1 and t2 for each.
                var t1 = Math.Sin(direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 - direction) * Math.PI / 180) * (textHeight);
                y = Convert.ToInt32(y + (height - (t1 + t2)) / 2);//有字时正确
                t1 = Math.Sin(direction * Math.PI / 180) * (textHeight);
                t2 = Math.Cos(direction * Math.PI / 180) * (textWidth);
                x = Convert.ToInt32(width / 2 + t1 - (t1 + t2) / 2 + x);
            }
            else if (direction < 0 && direction > -90)
            {
                var t1 = Math.Sin(-direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 + direction) * Math.PI / 180) * (textHeight);
                y = Convert.ToInt32(y + t1 + (height - (t1 + t2)) / 2);
                t1 = Math.Sin(-direction * Math.PI / 180) * (textHeight);
                t2 = Math.Cos(-direction * Math.PI / 180) * (textWidth);
                x = Convert.ToInt32(width / 2 - (t2 + t1) / 2 + x);
            }
        }
        //右中
        private static void GetTextRightCenterPostion(WatermarkPostion wtermarkPostion, double textWidth, double textHeight, double width, double height, double direction, ref int x, ref int y)
        {
            //2、垂直方向居中
            if (direction == 0)
            {
                // Combines the top-right horizontal rules with vertical centring.
                x = Convert.ToInt32(width - textWidth + x);
                y = Convert.ToInt32((height - textHeight) / 2 + y);
            }
            else if (direction == 180)
            {
                return;
            }
            else if (direction == 90)
            {
                x = Convert.ToInt32(width + x);
                y = Convert.ToInt32((height - textWidth) / 2 + y);
            }
            else if (direction == -90)
            {
                x = Convert.ToInt32(width - textHeight + x);
                y = Convert.ToInt32(textWidth + (height - textWidth) / 2 + y);
            }
            else if (direction > 0 && direction < 90)
            {
                var t1 = Math.Sin(direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 - direction) * Math.PI / 180) * (textHeight);
                y = Convert.ToInt32(y + (height - (t1 + t2)) / 2);
                t2 = Math.Cos(direction * Math.PI / 180) * (textWidth);
                x = Convert.ToInt32(width - t2 + x);
            }
            else if (direction < 0 && direction > -90)
            {
                var t1 = Math.Sin(-direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 + direction) * Math.PI / 180) * (textHeight);
                y = Convert.ToInt32(y + t1 + (height - (t1 + t2)) / 2);
                t1 = Math.Sin(-direction * Math.PI / 180) * (textHeight);
                t2 = Math.Cos(-direction * Math.PI / 180) * (textWidth);
                x = Convert.ToInt32(width - (t2 + t1) + x);
            }
        }
        /// <summary>
        /// Puts the box's bottom edge on the page bottom and uses the same horizontal rules as the
        /// top-left helper.
        /// </summary>
        private static void GetTextLeftBottomPostion(WatermarkPostion wtermarkPostion, double textWidth, double textHeight, double width, double height, double direction, ref int x, ref int y)
        {
            if (direction == 0)
            {
                y = Convert.ToInt32(height - textHeight + y);
            }
            else if (direction == 180)
            {
                return;
            }
            else if (direction == 90)
            {
                x = Convert.ToInt32(textHeight + x);
                y = Convert.ToInt32(height - textWidth + y);
            }
            else if (direction == -90)
            {
                // At -90 the origin is the bottom-left corner of the turned text, so it sits on
                // the page bottom.
                y = Convert.ToInt32(height + y);
            }
            else if (direction > 0 && direction < 90)
            {
                var t1 = Math.Sin(direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 - direction) * Math.PI / 180) * (textHeight);
                y = Convert.ToInt32(y + height - (t1 + t2));
                x = Convert.ToInt32(x + Math.Sin(direction * Math.PI / 180) * (textHeight));
            }
            else if (direction < 0 && direction > -90)
            {
                //文字宽与高得出
                var t1 = Math.Sin(-direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 + direction) * Math.PI / 180) * (textHeight);
                // The box's top is t1 above the origin and the box is t1 + t2 tall, so the origin
                // ends up t2 above the page bottom.
                y = Convert.ToInt32(y + t1 + height - (t1 + t2));
            }
        }
        /// <summary>
        /// Puts the bottom edge on the page bottom and centres across the page, as in the
        /// top-centre helper.
        /// </summary>
        private static void GetTextBottomCenterPostion(WatermarkPostion wtermarkPostion, double textWidth, double textHeight, double width, double height, double direction, ref int x, ref int y)
        {
            if (direction == 0)
            {
                x = Convert.ToInt32((width - textWidth) / 2 + x);
                y = Convert.ToInt32(height - textHeight + y);
            }
            else if (direction == 180)
            {
                return;
            }
            else if (direction == 90)
            {
                x = Convert.ToInt32((width + textHeight) / 2 + x);
                y = Convert.ToInt32(height - textWidth + y);
            }
            else if (direction == -90)
            {
                x = Convert.ToInt32((width - textHeight) / 2 + x);
                y = Convert.ToInt32(height + y);
            }
            else if (direction > 0 && direction < 90)
            {
                var t1 = Math.Sin(direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 - direction) * Math.PI / 180) * (textHeight);
                y = Convert.ToInt32(y + height - (t1 + t2));
                t1 = Math.Sin(direction * Math.PI / 180) * (textHeight);
                t2 = Math.Cos(direction * Math.PI / 180) * (textWidth);
                x = Convert.ToInt32(width / 2 + t1 - (t1 + t2) / 2 + x);
            }
            else if (direction < 0 && direction > -90)
            {
                var t1 = Math.Sin(-direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 + direction) * Math.PI / 180) * (textHeight);
                y = Convert.ToInt32(y + t1 + height - (t1 + t2));
                t1 = Math.Sin(-direction * Math.PI / 180) * (textHeight);
                t2 = Math.Cos(-direction * Math.PI / 180) * (textWidth);
                x = Convert.ToInt32(width / 2 - (t1 + t2) / 2 + x);
            }
        }
        /// <summary>
        /// Puts the bottom edge on the page bottom and the right edge on the page's right edge,
        /// using the same corner terms as the other right-side helpers.
        /// </summary>
        private static void GetTextRightBottomPostion(WatermarkPostion wtermarkPostion, double textWidth, double textHeight, double width, double height, double direction, ref int x, ref int y)
        {
            if (direction == 0)
            {
                x = Convert.ToInt32(width - textWidth + x);
                y = Convert.ToInt32(height - textHeight + y);
            }
            else if (direction == 180)
            {
                return;
            }
            else if (direction == 90)
            {
                x = Convert.ToInt32(width + x);
                y = Convert.ToInt32(height - textWidth + y);
            }
            else if (direction == -90)
            {
                x = Convert.ToInt32(width - textHeight + x);
                y = Convert.ToInt32(height + y);
            }
            else if (direction > 0 && direction < 90)
            {
                var t1 = Math.Sin(direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 - direction) * Math.PI / 180) * (textHeight);
                y = Convert.ToInt32(y + height - (t1 + t2));
                t2 = Math.Cos(direction * Math.PI / 180) * (textWidth);
                x = Convert.ToInt32(width - t2 + x);
            }
            else if (direction < 0 && direction > -90)
            {
                var t1 = Math.Sin(-direction * Math.PI / 180) * (textWidth);
                var t2 = Math.Sin((90 + direction) * Math.PI / 180) * (textHeight);
                y = Convert.ToInt32(y + t1 + height - (t1 + t2));
                t1 = Math.Sin(-direction * Math.PI / 180) * (textHeight);
                t2 = Math.Cos(-direction * Math.PI / 180) * (textWidth);
                x = Convert.ToInt32(width - (t2 + t1) + x);
            }
        }
        /// <summary>
		/// 创建文字水印对象
		/// </summary>
		/// <param name="message">水印信息</param>
		/// <param name="fontSize">字体</param>
		/// <param name="nTransparency">透明度(0--100)</param>
		/// <returns></returns>
		private static Visual CreateTextWatermark(double fontSize, float nTransparency, double angle, double x, double y, string message)
        {
            System.Drawing.Font font = new System.Drawing.Font("宋体", (float)fontSize);
            System.Drawing.Size size = System.Windows.Forms.TextRenderer.MeasureText(message, font);
            double width = size.Width;
            double height = size.Height;

            DrawingVisual textVisual = new DrawingVisual();
            using (DrawingContext textDrawingContext = textVisual.RenderOpen())
            {
                // nTransparency is an opacity percentage. 50 gives 127.5, which Convert.ToByte
                // rounds to 128, and 100 gives 255.
                byte na = Convert.ToByte(nTransparency * 255 / 100f);
                FormattedText ft = new FormattedText(message, System.Globalization.CultureInfo.CurrentCulture, FlowDirection.LeftToRight, new Typeface("宋体"), fontSize * FontUnitConvertNum, new SolidColorBrush(Color.FromArgb(na, 0x00, 0x00, 0x00)));

                double rotAngle = (angle) * Math.PI / 180;
                double rotCenterX = width / 2;
                double rotCenterY = height / 2;
                double rotSin = Math.Sin(rotAngle);
                double rotCos = Math.Cos(rotAngle);
                double newX = rotCenterX * (1 - rotCos) + rotCenterY * rotSin;
                double newY = rotCenterY * (1 - rotCos) - rotCenterX * rotSin;
                // The matrix rotates by angle about the text's own origin, then moves that origin
                // to (x, y). This is why the position helpers compute where the unrotated top-left
                // corner lands.
                Transform transform = new MatrixTransform(rotCos, rotSin, -rotSin, rotCos, x, y);
                textDrawingContext.PushTransform(transform);
                textDrawingContext.DrawText(ft, new Point());
                textDrawingContext.Pop();

                // An optional mask image next to the executable is tiled in 2 by 2 unit cells over
                // the visual, and its alpha sets how much of the text shows. If the file is
                // missing, the text is drawn without a mask and a log line is written.
                var tempPath = AppDomain.CurrentDomain.BaseDirectory + @"\XPSWaterOpacityMask.png";
                if (File.Exists(tempPath))
                {
                    using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(tempPath))
                    {

                        ImageSource imageSource = ChangeBitmapToImageSource(bitmap);
                        System.Windows.Media.ImageBrush watermarkBrush = new System.Windows.Media.ImageBrush(imageSource);
                        watermarkBrush.TileMode = System.Windows.Media.TileMode.Tile;
                        watermarkBrush.Stretch = System.Windows.Media.Stretch.Fill;
                        watermarkBrush.Viewport = new System.Windows.Rect(0, 0, 2, 2);
                        watermarkBrush.ViewportUnits = System.Windows.Media.BrushMappingMode.Absolute;
                        textVisual.OpacityMask = watermarkBrush;
                    }

                }
                else
                {
                    LogHelper.WriteLog(tempPath + "文件不存在");
                }
            }
            return textVisual;
        }

        /// <summary>
        /// Builds a checker brush: a white 100 by 100 square with black squares in its top-left and
        /// bottom-right quarters. The viewport is a quarter of the painted area on each side, so
        /// four by four tiles cover it. The gradient is black at both ends, so it paints solid
        /// black.
        /// </summary>
        private static DrawingBrush getBrush()
        {
            DrawingBrush db = new DrawingBrush();
            GeometryDrawing background = new GeometryDrawing(Brushes.White, null, new RectangleGeometry(new Rect(0, 0, 100, 100)));
            GeometryGroup geometryGroup = new GeometryGroup();
            geometryGroup.Children.Add(new RectangleGeometry(new Rect(0, 0, 50, 50)));
            geometryGroup.Children.Add(new RectangleGeometry(new Rect(50, 50, 50, 50)));
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.0));
            linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.0));

            GeometryDrawing shadow = new GeometryDrawing(linearGradientBrush, null, geometryGroup);
            DrawingGroup dg = new DrawingGroup();
            dg.Children.Add(background);
            dg.Children.Add(shadow);

            db.Drawing = dg;
            db.Viewport = new Rect(0, 0, 0.25, 0.25);
            db.TileMode = TileMode.Tile;
            return db;

        }
        /// <summary>
        /// GetHbitmap creates a GDI bitmap handle that the caller owns. The finally block frees it
        /// with DeleteObject even when the conversion throws.
        /// </summary>
        private static ImageSource ChangeBitmapToImageSource(System.Drawing.Bitmap bitmap)
        {
            var hBitmap = bitmap.GetHbitmap();
            try
            {
                ImageSource wpfBitmap = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                     hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty,
                      System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
                return wpfBitmap;
            }
            finally
            {
                DeleteObject(hBitmap);
            }
        }

        /// <summary>
        /// Declares the GDI call that releases the handle returned by GetHbitmap.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);
    }
}
