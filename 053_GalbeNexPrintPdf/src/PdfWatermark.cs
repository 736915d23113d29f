/*
 * Rewrites PDF files in place using iTextSharp. One path gives a quarter turn to each page whose
 * shape does not match the wanted orientation. The other two stamp a text or image watermark on
 * each page that IsEmpty does not judge blank. Each path reads the file with PdfReader and writes
 * through a PdfStamper into a GUID-named file in a temp folder under the application directory. It
 * then closes the stamper and the reader, copies the temp file over the input and deletes it. For
 * the two watermark paths, the static DEBUG flag stops that copy-back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CSR.Logs;
using iTextSharp.text;
using iTextSharp.text.pdf;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Interface;
using Font = System.Drawing.Font;
using Size = System.Drawing.Size;

namespace GalbeNex.Print.Pdf
{
    /// <summary>
    /// Has no instance fields. The only shared state is the static DEBUG flag; everything else is
    /// passed in on each call.
    /// </summary>
    public class PdfWatermark : IWatermark
    {
        /// <summary>
        /// When true, TextWatermark and ImageWatermark leave the stamped PDF in the temp folder,
        /// leave the input file untouched, and still return true. VildPdf ignores the flag. Because
        /// it is public and static, it acts on every instance and thread at once.
        /// </summary>
        public static bool DEBUG = false;


        /// <summary>
        /// Gives each page whose shape does not match island a further quarter turn in its /Rotate
        /// entry; content streams are left alone. With island true, landscape-shaped pages are
        /// wanted. Example: with island false, an 842 by 595 page counts as landscape, so its
        /// /Rotate goes from 0 to 90, while a 595 by 842 page is kept as it is.
        /// </summary>
        public static void VildPdf(string sourceFile, bool island)
        {
            // The temp folder sits under the application base directory and is created on first
            // use.
            string _tempDirectory = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
            if (!Directory.Exists(_tempDirectory))
            { Directory.CreateDirectory(_tempDirectory); }
            // The GUID in "n" form is 32 hex digits with no dashes, so each call writes to its own
            // temp file.
            string _temFilePath = string.Format("{0}{1}.pdf", _tempDirectory, Guid.NewGuid().ToString("n"));
            try
            {
                // If the reader fails, for example because sourceFile is missing, the catch below
                // handles it. The temp folder exists by then, but no temp file has been created.
                PdfReader reader = new PdfReader(sourceFile);
                int FileCount = reader.NumberOfPages;
                // The stamper is opened before the page dictionaries are edited. The /Rotate
                // values set later on the reader's pages are written out when the stamper closes.
                PdfStamper stamper = new PdfStamper(reader, new FileStream(_temFilePath, FileMode.Create));
                Queue pageQueue = new Queue();//旋转页集合
                // iTextSharp numbers pages from 1, so the loop runs from 1 to NumberOfPages
                // inclusive. GetPageSizeWithRotation gives the size as displayed, so a portrait
                // page that already carries /Rotate 90 counts as landscape.
                for (int j = 1; j <= FileCount; j++)
                {
                    Rectangle rect = reader.GetPageSizeWithRotation(j);
                    if (IsRatote(rect, island))
                    { pageQueue.Enqueue(j); }
                }
                // The queue holds page numbers in ascending order, and the second pass turns them
                // in that order. If the queue is empty, no page changes, but the file is still
                // rewritten and copied back.
                if (pageQueue.Count > 0)
                {
                    while (pageQueue.Count > 0)
                    {
                        // The non-generic Queue stores boxed objects, so each page number is
                        // converted back to int.
                        int index = Convert.ToInt32(pageQueue.Dequeue());
                        GetRotatPdf(reader, index);
                    }
                }
                // Closing the stamper finishes the output and closes the temp FileStream. This
                // must happen before File.Copy, which needs the complete file and must not find it
                // still open.
                stamper.Close();
                reader.Close();
                // The source file is overwritten only after the temp file is complete. Any
                // exception is logged and not rethrown, so the caller cannot tell whether the
                // pages were rotated.
                File.Copy(_temFilePath, sourceFile, true);
                File.Delete(_temFilePath);
            }
            catch (Exception ex)
            {
                LogUtils.Error("【PDF旋转异常】", ex, true);
            }
        }

        /// <summary>
        /// Returns true when the page shape does not match _land. The ratio is width over height,
        /// and a value above 1 means landscape-shaped. A square page gives exactly 1 and counts as
        /// portrait, so it is turned only when _land is true. Example: 595 by 842 gives 0.71, so
        /// with _land true the result is true.
        /// </summary>
        private static bool IsRatote(Rectangle rect, bool _land)
        {
            float FileWith = rect.Width / rect.Height;
            if (FileWith > 1)
            {
                if (!_land)
                    return true;
                else
                    return false;
            }
            else
            {
                if (_land) return true;
                return false;
            }
        }


        /// <summary>
        /// Adds 90 to the page's /Rotate and keeps the sum under 360 by taking the remainder.
        /// Examples: no /Rotate gives 90, 90 gives 180, and 270 gives 360 % 360 = 0. The change is
        /// made on the reader's own page dictionary, so the open stamper picks it up.
        /// </summary>
        private static void GetRotatPdf(iTextSharp.text.pdf.PdfReader reader, int iPage)
        {
            iTextSharp.text.pdf.PdfDictionary pdfDic = reader.GetPageN(iPage);
            int Angles = 90;
            PdfNumber rotate = pdfDic.GetAsNumber(PdfName.Rotate);
            if (rotate != null)
            {
                Angles += rotate.IntValue;
                Angles %= 360;
            }
            pdfDic.Put(PdfName.Rotate, new PdfNumber(Angles));
        }



        /// <summary>
        /// 获得字体存存储路径
        /// </summary>
        /// <returns></returns>
        private static String GetFontPath()
        {
            // For a windir of C:\Windows this gives C:\Windows\fonts\SIMFANG.TTF. If the variable
            // is not set, the lookup returns null and Path.Combine throws ArgumentNullException.
            // TextWatermark's catch turns that into false.
            String stFontsFolder = System.Environment.GetEnvironmentVariable("windir");
            String result = "SIMFANG.TTF";
            return Path.Combine(stFontsFolder, "fonts", result);
        }

        /// <summary>
        /// Draws txtInfo.Text once on each non-blank page, then writes the result over filePath.
        /// The text goes in the over-content layer when IsTop is set and in the under-content layer
        /// otherwise. Any exception, such as a missing font file or an unreadable PDF, is logged
        /// and returns false. The copy-back is the last step, so an earlier failure leaves filePath
        /// as it was.
        /// </summary>
        public bool TextWatermark(DocumentModel doc, TextWatermarkModel txtInfo, string filePath)
        {
            var mode = doc.SimpleDuplexType;
            var tepInt = SimpleDuplexType.ShortEdgeBinding.GetValue();
            int iPageCount = 0;
            try
            {
                // Each call gets its own temp file name, as in VildPdf.
                string guid = Guid.NewGuid().ToString("N");
                var _tempDirectory = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                if (!Directory.Exists(_tempDirectory))
                { Directory.CreateDirectory(_tempDirectory); }
                string _temFilePath = string.Format("{0}{1}.pdf", _tempDirectory, guid);
                PdfReader pdfReader = new PdfReader(filePath);
                iPageCount = pdfReader.NumberOfPages;
                var size = pdfReader.GetPageSizeWithRotation(1);
                //添加文字水印
                PdfStamper stamper = new PdfStamper(pdfReader, new FileStream(_temFilePath, FileMode.Create));
                // This GDI font supplies only two things: its Size, which becomes the PDF font
                // size, and the measurement in GetWatermarkTextPostion. The glyphs drawn come from
                // the SIMFANG base font.
                Font font = new Font("仿宋", txtInfo.FontSize, System.Drawing.FontStyle.Regular);
                //设置字体
                BaseFont basefront = BaseFont.CreateFont(GetFontPath(), "Identity-H", false);

                // 添加Text水印 
                BaseColor bc = new BaseColor(System.Drawing.Color.Black);

                PdfGState gs = new PdfGState();
                // Transparent is taken as a percentage of opacity, so 30 gives 0.3 and higher
                // values make the text more solid. The same graphics state object is applied on
                // every page.
                gs.FillOpacity = txtInfo.Transparent / 100f; // 设置透明度
                for (int i = 1; i <= iPageCount; i++)
                {
                    //空白页不添加水印
                    if (IsEmpty(pdfReader, i)) { continue; }
                    PdfContentByte waterMarkContent;//介入水印的层
                    // Over-content is drawn on top of the page's content. Under-content is drawn
                    // beneath it, where opaque page content can hide the text.
                    if (txtInfo.IsTop)
                    { waterMarkContent = stamper.GetOverContent(i); }//在内容上方加水印
                    else
                    { waterMarkContent = stamper.GetUnderContent(i); }//在内容下方加水印

                    // The state is set before BeginText so that it governs the fill of the text
                    // drawn next.
                    waterMarkContent.SetGState(gs);
                    waterMarkContent.BeginText();
                    waterMarkContent.SetColorFill(bc);
                    waterMarkContent.SetFontAndSize(basefront, font.Size);
                    waterMarkContent.SetTextMatrix(0, 0);

                    // The offsets are added to the anchor from GetWatermarkTextPostion. OffsetY is
                    // negated because PDF y grows upward, so a positive OffsetY moves the text
                    // down.
                    float x = txtInfo.OffsetX;
                    float y = -txtInfo.OffsetY;
                    WatermarkPostion position = WatermarkPostion.BottomCenter;
                    // If parsing fails, TryParse sets position to the enum's default value and
                    // overwrites the BottomCenter set above. It also accepts a numeric string,
                    // even one that matches no named member; such a value reaches the switch's
                    // default branch.
                    Enum.TryParse(txtInfo.Position.ToString(), out position);
                    // Each page is measured with its rotation applied, so pages of mixed
                    // orientation each get their own anchor.
                    Rectangle pageSize = pdfReader.GetPageSizeWithRotation(i);
                    var pdfPageWidth = pageSize.Width;//pdf文件宽度
                    var pdfPageHeight = pageSize.Height;//pdf文件高度
                    float waterMarkRotation = txtInfo.Angle;//波形水印文字旋转的角度
                    // For an angle of plus or minus 45, the slope of the page diagonal is used
                    // instead. That is atan(height/width), turned into degrees by dividing by the
                    // degrees-to-radians factor. Example: a 595 by 842 page gives atan(1.415) =
                    // 54.7, so Angle 45 becomes -54.7 and Angle -45 becomes 54.7.
                    if (Math.Abs(txtInfo.Angle) == 45)  //45度取文件与水印交叉边的位置
                    {
                        waterMarkRotation = Convert.ToSingle(Math.Atan((Convert.ToDouble(pdfPageHeight / pdfPageWidth))) / 0.0174532925199433);
                        if (txtInfo.Angle > 0)
                            waterMarkRotation = -waterMarkRotation;
                    }
                    else
                    {
                        // Other angles are negated because ShowTextAligned turns counter-clockwise
                        // for positive values. Angle 30 becomes -30, which turns the text
                        // clockwise.
                        waterMarkRotation = -waterMarkRotation;
                    }
                    int alignment = 0;
                    // The helper returns its result through ref. x and y come in holding the
                    // offsets and go out as anchor plus offset, and alignment is set by the chosen
                    // case.
                    GetWatermarkTextPostion(position, font, txtInfo.Text, pdfPageWidth, pdfPageHeight, waterMarkRotation, ref x, ref y, ref alignment);
                    waterMarkContent.ShowTextAligned(alignment, txtInfo.Text, x, y, waterMarkRotation);
                    waterMarkContent.EndText();

                }
                stamper.Close();
                pdfReader.Close();
                // With DEBUG set, the stamped file stays in the temp folder under its GUID name.
                if (!DEBUG)
                {
                    File.Copy(_temFilePath, filePath, true);
                    File.Delete(_temFilePath);

                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【文字水印异常】", ex, true);
                return false;
            }
            return true;
        }




        /// <summary>
        /// Places the image from ImagePath once on each non-blank page, scaled by Zoom and faded by
        /// Transparent, then writes the result over filePath. Any exception returns false without
        /// being logged. filePath is replaced only if the copy-back at the end is reached.
        /// </summary>
        public bool ImageWatermark(DocumentModel doc, ImageWatermarkModel imageInfo, string filePath)
        {
            int iPageCount = 0;

            var mode = doc.SimpleDuplexType;
            var tepInt = SimpleDuplexType.ShortEdgeBinding.GetValue();
            try
            {
                string guid = Guid.NewGuid().ToString("N");
                var _tempDirectory = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                if (!Directory.Exists(_tempDirectory))
                { Directory.CreateDirectory(_tempDirectory); }
                string _temFilePath = string.Format("{0}{1}.pdf", _tempDirectory, guid);
                PdfReader pdfReader = new PdfReader(filePath);
                iPageCount = pdfReader.NumberOfPages;
                // 添加图片水印
                PdfStamper stamper = new PdfStamper(pdfReader, new FileStream(_temFilePath, FileMode.Create));
                // Position is parsed once for all pages. If parsing fails, TryParse sets the
                // enum's default value, not the MiddleCenter given here.
                WatermarkPostion position = WatermarkPostion.MiddleCenter;
                Enum.TryParse(imageInfo.Position.ToString(), out position);
                for (int i = 1; i <= iPageCount; i++)
                {
                    //空白页不添加水印
                    if (IsEmpty(pdfReader, i)) { continue; }
                    PdfContentByte waterMarkContent;//介入水印的层
                    if (imageInfo.IsTop)
                    { waterMarkContent = stamper.GetOverContent(i); }//在内容上方加水印
                    else
                    { waterMarkContent = stamper.GetUnderContent(i); }//在内容下方加水印

                    // Unlike the text path, this size ignores /Rotate; orientation comes from
                    // doc.PrintDirection below.
                    iTextSharp.text.Rectangle pageSize = pdfReader.GetPageSize(i);//原pdf文件

                    float percentage = imageInfo.Zoom;
                    iTextSharp.text.Image img = null;
                    // The bitmap is loaded and encoded again for every non-blank page. A missing
                    // or unreadable image file therefore fails on the first such page, and the
                    // method returns false.
                    var bmp = new System.Drawing.Bitmap(imageInfo.ImagePath);
                    try
                    {
                        var srcImage = bmp;
                        // Transparency is applied only for values strictly between 0 and 100. A
                        // value of 0, 100 or anything outside that range keeps the image as
                        // loaded. Example: 40 multiplies each pixel's alpha by 0.4.
                        if (imageInfo.Transparent < 100 && imageInfo.Transparent > 0)
                        {
                            srcImage = TransparentImage(bmp, (imageInfo.Transparent / 100f));//带透明度的图片
                        }

                        // When TransparentImage ran, this disposes the new bitmap and the finally
                        // disposes the loaded one. Otherwise srcImage is bmp itself, and both
                        // dispose the same object.
                        using (srcImage)
                        {
                            using (MemoryStream png = new MemoryStream())
                            {
                                // PNG keeps the alpha channel, so the faded pixels carry over into
                                // the iText image.
                                srcImage.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                                img = iTextSharp.text.Image.GetInstance(png.ToArray());
                            }
                        }
                        // Zoom is a percentage: 50 halves both sides. ScaledWidth and
                        // ScaledHeight, used for placement below, reflect the scaling.
                        if (imageInfo.Zoom != 100)
                        {
                            img.ScalePercent(percentage);//设置比例
                        }
                    }
                    finally
                    {
                        if (bmp != null)
                            bmp.Dispose();
                    }

                    float width = pageSize.Width;
                    float height = pageSize.Height;
                    // When the document is marked landscape, width and height are swapped, so a
                    // 595 by 842 page is placed as 842 by 595.
                    if (doc.PrintDirection == PrintDirectionExtension.GetValue(PrintDirection.Landscape))
                    {
                        width = pageSize.Height;
                        height = pageSize.Width;
                    }

                    float x = imageInfo.OffsetX;
                    // The offsets go into GetWatermarkImagePostion as the starting x and y.
                    // OffsetY is negated here; most positions then add it, but TopLeft subtracts
                    // it.
                    float y = -imageInfo.OffsetY;
                    float waterMarkRotation = imageInfo.Angle;//波形水印文字旋转的角度
                    // Same angle rule as the text path, using the width and height after any
                    // landscape swap.
                    if (Math.Abs(imageInfo.Angle) == 45)  //45度取文件与水印交叉边的位置
                    {
                        waterMarkRotation = Convert.ToSingle(Math.Atan((Convert.ToDouble(height / width))) / 0.0174532925199433);
                        if (imageInfo.Angle > 0)
                            waterMarkRotation = -waterMarkRotation;
                    }
                    else
                    {
                        waterMarkRotation = -waterMarkRotation;
                    }
                    // The scaled image size sets the box that is placed. The helper returns the
                    // lower-left point through x and y.
                    GetWatermarkImagePostion(position, img.ScaledWidth, img.ScaledHeight, width, height, waterMarkRotation, ref x, ref y);
                    img.RotationDegrees = waterMarkRotation;
                    img.SetAbsolutePosition(x, y);

                    waterMarkContent.AddImage(img);
                }
                stamper.Close();
                pdfReader.Close();
                if (!DEBUG)
                {
                    File.Copy(_temFilePath, filePath, true);
                    File.Delete(_temFilePath);

                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;

        }


        /// <summary>
        /// Computes rx and ry, half the width and half the height of the box that holds the image
        /// after rotation. It then places that box by position and adds the incoming offsets in x
        /// and y. The rotation is truncated to an integer and made positive, so -54.7 is handled as
        /// 54. At 0 or 180 the box is the image itself; at 90 or 270 its sides swap.
        /// </summary>
        private static void GetWatermarkImagePostion(WatermarkPostion wtermarkPostion, float imageWidth, float imageHeight,
        float width, float height, float watermarkRotation, ref float x, ref float y)
        {
            // r is half the image diagonal; a 100 by 50 image gives r = 55.9.
            float r = Convert.ToSingle(Math.Sqrt(imageWidth * imageWidth + imageHeight * imageHeight) / 2);
            float rx = imageWidth / 2;
            float ry = imageHeight / 2;
            float absRotation = Math.Abs((int)watermarkRotation);
            if (90f == absRotation || 270f == absRotation)
            {
                rx = imageHeight / 2;
                ry = imageWidth / 2;
            }
            else if ((0 < absRotation && absRotation < 90) || (180 < absRotation && absRotation < 270))
            {
                // Angles between 180 and 270 are reduced modulo 90, so 200 is treated as 20.
                absRotation = Convert.ToInt32(absRotation) % 90;
                // Worked example for a 100 by 50 image at 30 degrees: asin(25 / 55.9) = 26.57, so
                // ry = 55.9 * sin(56.57) = 46.65 and rx = 55.9 * cos(-3.43) = 55.8. These equal
                // 50*sin30 + 25*cos30 and 50*cos30 + 25*sin30.
                var arcsinValue = Math.Asin(imageHeight / 2 / r) / 0.0174532925199433;
                ry = Convert.ToSingle(r * Math.Sin(0.0174532925199433 * (arcsinValue + absRotation)));
                rx = Convert.ToSingle(r * Math.Cos(0.0174532925199433 * (arcsinValue - absRotation)));
            }
            else if ((90 < absRotation && absRotation < 180) || (270 < absRotation && absRotation < 360))
            {
                // In this range the angle is measured from the other side, as 90 minus the
                // remainder, and the arcsine uses half the width. For example, 120 becomes 60.
                absRotation = 90 - (Convert.ToInt32(absRotation) % 90);
                var arcsinValue = Math.Asin(imageWidth / 2 / r) / 0.0174532925199433;
                ry = Convert.ToSingle(r * Math.Sin(0.0174532925199433 * (arcsinValue + absRotation)));
                rx = Convert.ToSingle(r * Math.Cos(0.0174532925199433 * (arcsinValue - absRotation)));
            }

            switch (wtermarkPostion)
            {
                // Halving width and subtracting rx centres the box horizontally; its top edge sits
                // at the top of the page.
                case WatermarkPostion.MiddleLeft:
                    width = width / 2;
                    ry = ry * 2;
                    x = width - rx + x;
                    y = height - ry + y;
                    break;
                // Right edge of the box at the right of the page, top edge at the top.
                case WatermarkPostion.MiddleRight:
                    rx = rx * 2;
                    ry = ry * 2;
                    x = width - rx + x;
                    y = height - ry + y;
                    break;
                // x stays at the offset, so the box touches the left edge, and it is centred
                // vertically. Here y is subtracted, so a positive OffsetY raises the box.
                case WatermarkPostion.TopLeft:
                    y = height / 2 - ry - y;
                    break;
                // Centres the box. Example: a 595 by 842 page with rx 55.8 and ry 46.65 gives x =
                // 241.7 and y = 374.35 before the offsets.
                case WatermarkPostion.MiddleCenter:
                    x = width / 2 - rx + x;
                    y = height / 2 - ry + y;
                    break;
                // Right edge at the right of the page, centred vertically.
                case WatermarkPostion.TopRight:
                    rx = rx * 2;
                    x = width - rx + x;
                    y = height / 2 - ry + y;
                    break;
                // The lower-left corner of the box stays at the page origin plus the offsets.
                case WatermarkPostion.BottomLeft:
                    break;
                // Right edge at the right of the page, bottom edge at the bottom.
                case WatermarkPostion.BottomRight:
                    rx = rx * 2;
                    x = width - rx + x;
                    break;
                // Centred horizontally, bottom edge at the bottom of the page.
                case WatermarkPostion.TopCenter:
                    x = width / 2 - rx + x;
                    break;
                // Also reached by any value not named above. The left edge stays at the offset,
                // and the top edge sits at the top of the page.
                case WatermarkPostion.BottomCenter:
                default:
                    ry = ry * 2;
                    y = height - ry + y;
                    break;
            }

        }


        /// <summary>
        /// Measures with GDI text rendering for the System.Drawing font. The result is in pixels,
        /// not PDF points, and the callers mix it with page sizes in points through fixed factors.
        /// </summary>
        private static Size GetWatermarkTextLength(string watermarkText, Font font)
        {
            Size size = TextRenderer.MeasureText(watermarkText, font);
            return size;
        }


        /// <summary>
        /// Chooses a baseline point and an alignment for ShowTextAligned. Each case first tests 0,
        /// ±180 and 90 in one chain, then -90 and the open ranges (0,90) and (-90,0) in a separate
        /// chain. A rotation that matches no branch, such as 120, leaves rx and ry at 0, so the
        /// text starts at the bare offsets from the page's lower-left corner.
        /// </summary>
        private static void GetWatermarkTextPostion(WatermarkPostion wtermarkPostion, Font font, string watermarkText,
            float width, float height, float watermarkRotation, ref float x, ref float y, ref int alignment)
        {
            Size size = GetWatermarkTextLength(watermarkText, font);
            float rx = 0;
            float ry = 0;
            switch (wtermarkPostion)
            {
                // At 0 degrees the text is centred on the vertical midline with its baseline one
                // font size less 2 below the top. For a 595 by 842 page at size 20 that gives x
                // 297.5, y 824.
                case WatermarkPostion.MiddleLeft:
                    #region 获取水印的位置
                    alignment = PdfContentByte.ALIGN_CENTER;
                    if (watermarkRotation == 0)
                    {
                        rx = width / 2;
                        ry = height - font.Size + 2;
                    }
                    else if (180 == watermarkRotation || -180 == watermarkRotation)
                    {
                        rx = width / 2;
                        ry = height - 2;
                    }
                    else if (90 == watermarkRotation)
                    {
                        // At 90 the text runs upward from its start. Right alignment makes it end
                        // at the anchor, which is at the top edge.
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        rx = width / 2 + font.Size * 0.35f;
                        ry = height;
                    }

                    if (-90 == watermarkRotation)
                    {
                        // At -90 the text runs downward. Left alignment starts it at the top edge
                        // and lets it run down the page.
                        alignment = PdfContentByte.ALIGN_LEFT;
                        rx = width / 2 - font.Size * 0.35f;
                        ry = height;
                    }
                    else if (0 < watermarkRotation && watermarkRotation < 90)
                    {
                        var absRotation = Math.Abs(watermarkRotation);
                        // For angles between 0 and 90, the drop below the top is the text width
                        // plus a share of its height, times the cosine of the angle, halved. At 30
                        // degrees, a 200 by 30 measured text drops (200 + 21.2) * 0.866 / 2 =
                        // 95.8.
                        ry = height - Convert.ToSingle((size.Width + size.Height * 1.4142 / 2) * Math.Cos(0.0174532925199433 * absRotation)) / 2;
                        rx = Convert.ToSingle(width / 2 - (size.Height - size.Height * 1.6) / 2 * Math.Cos(0.0174532925199433 * absRotation));
                    }
                    else if (0 > watermarkRotation && watermarkRotation > -90)
                    {
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height - Convert.ToSingle((size.Width + size.Height * 1.4142 / 2) * Math.Cos(0.0174532925199433 * absRotation)) / 2;
                        rx = Convert.ToSingle(width / 2 - ((size.Height - size.Height / 2) / 2) * Math.Cos(0.0174532925199433 * absRotation));
                    }
                    y = ry + y;
                    x = rx + x;

                    #endregion
                    break;
                // At 0 degrees the text is right-aligned on the right edge, one font size less 2
                // below the top.
                case WatermarkPostion.MiddleRight:
                    #region 获取水印的位置
                    alignment = PdfContentByte.ALIGN_RIGHT;
                    if (watermarkRotation == 0)
                    {
                        rx = width;
                        ry = height - font.Size + 2;
                    }
                    else if (180 == watermarkRotation || -180 == watermarkRotation)
                    {
                        // At 180 the text runs toward smaller x. Left alignment from the right
                        // edge keeps it on the page.
                        alignment = PdfContentByte.ALIGN_LEFT;
                        rx = width;
                        ry = height - 2;
                    }
                    else if (90 == watermarkRotation)
                    {
                        rx = width - 3;
                        ry = height;
                    }

                    if (-90 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_LEFT;
                        rx = width - font.Size + 2;
                        ry = height;
                    }
                    else if (0 < watermarkRotation && watermarkRotation < 90)
                    {
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height - font.Size * 0.3f;
                        rx = width;
                    }
                    else if (0 > watermarkRotation && watermarkRotation > -90)
                    {
                        alignment = PdfContentByte.ALIGN_LEFT;
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height - font.Size * 0.2f;
                        rx = width - Convert.ToSingle(size.Width * 0.76f * Math.Cos(0.0174532925199433 * absRotation)) - font.Size * 0.05f;
                    }

                    y = ry + y;
                    x = rx + x;
                    #endregion
                    break;
                // At 0 degrees the text starts at the left edge with its baseline near the
                // vertical middle, for example (842 - 0.4 * 20) / 2 = 417 at size 20.
                case WatermarkPostion.TopLeft:
                    #region 获取水印的位置
                    alignment = PdfContentByte.ALIGN_LEFT;
                    if (watermarkRotation == 0)
                    {
                        rx = 0;
                        ry = (height - font.Size * 0.4f) / 2;
                    }
                    else if (180 == watermarkRotation || -180 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        rx = 0;
                        ry = height / 2 + font.Size * 0.4f - 2;
                    }
                    else if (90 == watermarkRotation)
                    {
                        rx = 2 + size.Height / 2;
                        ry = height / 2 - size.Width * 0.355f;
                    }

                    if (-90 == watermarkRotation)
                    {
                        rx = 2;
                        ry = height / 2 + size.Width * 0.355f;
                    }
                    else if (0 < watermarkRotation && watermarkRotation < 90)
                    {
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height / 2 - Convert.ToSingle((size.Width + size.Height * 1.414 / 2) * Math.Cos(0.0174532925199433 * absRotation)) / 2;
                        rx = Convert.ToSingle(size.Height / 2 * Math.Cos(0.0174532925199433 * absRotation)) + 2;
                    }
                    else if (0 > watermarkRotation && watermarkRotation > -90)
                    {
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height / 2 + Convert.ToSingle((size.Width + size.Height * 1.414 / 2) * Math.Cos(0.0174532925199433 * absRotation)) / 2 - size.Height * 0.32f;
                    }
                    y = ry + y;
                    x = rx + x;
                    #endregion
                    break;
                // At 0 degrees the text is left-aligned from width/2 minus 0.355 of the measured
                // width, at the same height as TopLeft. A 595-wide page and a 200-pixel text start
                // at 297.5 - 71 = 226.5.
                case WatermarkPostion.MiddleCenter:
                    #region 获取水印的位置
                    alignment = PdfContentByte.ALIGN_LEFT;
                    if (watermarkRotation == 0)
                    {
                        rx = width / 2 - size.Width * 0.355f;
                        ry = (height - font.Size * 0.4f) / 2;
                    }
                    else if (180 == watermarkRotation || -180 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        rx = width / 2 - size.Width * 0.355f;
                        ry = height / 2 + font.Size * 0.4f - 2;
                    }
                    else if (90 == watermarkRotation)
                    {
                        rx = width / 2 + size.Height / 4;
                        ry = height / 2 - size.Width * 0.355f;
                    }

                    if (-90 == watermarkRotation)
                    {
                        rx = width / 2 - size.Height / 4;
                        ry = height / 2 + size.Width * 0.36f;
                    }
                    else if (0 < watermarkRotation && watermarkRotation < 90)
                    {
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height / 2 - Convert.ToSingle((size.Width + size.Height * 1.414 / 2) * Math.Cos(0.0174532925199433 * absRotation)) / 2;
                        rx = width / 2 - Convert.ToSingle(size.Width / 2 * Math.Sin(0.0174532925199433 * absRotation)) / 2 + size.Height * 0.15f;
                    }
                    else if (0 > watermarkRotation && watermarkRotation > -90)
                    {
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height / 2 + Convert.ToSingle((size.Width + size.Height * 1.414 / 2) * Math.Cos(0.0174532925199433 * absRotation)) / 2 - size.Height * 0.32f;
                        rx = width / 2 - Convert.ToSingle(((size.Width + size.Height) / 2) * Math.Sin(0.0174532925199433 * absRotation)) / 2;
                    }
                    y = ry + y;
                    x = rx + x;
                    #endregion
                    break;
                // At 0 degrees the text is right-aligned on the right edge with its baseline near
                // the middle: 842/2 - 10 + 2 = 413 at size 20.
                case WatermarkPostion.TopRight:
                    #region 获取水印的位置
                    alignment = PdfContentByte.ALIGN_RIGHT;
                    if (watermarkRotation == 0)
                    {
                        rx = width;
                        ry = height / 2 - font.Size / 2 + 2;
                    }
                    else if (180 == watermarkRotation || -180 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_LEFT;
                        rx = width;
                        ry = height / 2 + font.Size / 2 - 2;
                    }
                    else if (90 == watermarkRotation)
                    {
                        rx = width - 3;
                        ry = height / 2 + size.Width * 0.355f + size.Height * 0.15f;
                    }

                    if (-90 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_LEFT;
                        rx = width - font.Size + size.Height * 0.15f;
                        ry = height / 2 + size.Width * 0.355f + size.Height * 0.15f;
                    }
                    else if (0 < watermarkRotation && watermarkRotation < 90)
                    {
                        alignment = PdfContentByte.ALIGN_LEFT;
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height / 2 - Convert.ToSingle((size.Width + size.Height * 1.414 / 2) * Math.Cos(0.0174532925199433 * absRotation)) / 2;
                        rx = width - Convert.ToSingle(size.Width / 2 * Math.Sin(0.0174532925199433 * absRotation)) + size.Height * 0.15f;
                    }
                    else if (0 > watermarkRotation && watermarkRotation > -90)
                    {
                        alignment = PdfContentByte.ALIGN_LEFT;
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height / 2 + Convert.ToSingle((size.Width + size.Height * 1.414 / 2) * Math.Cos(0.0174532925199433 * absRotation)) / 2;
                        rx = width - Convert.ToSingle(((size.Width + size.Height) / 2) * Math.Sin(0.0174532925199433 * absRotation)) - size.Height * 0.1f;
                    }
                    y = ry + y;
                    x = rx + x;
                    #endregion
                    break;
                // At 0 degrees the text starts at the lower-left corner with its baseline 2 above
                // the bottom. The 90, -90 and angled branches keep ry at 0.
                case WatermarkPostion.BottomLeft:
                    #region 获取水印的位置
                    alignment = PdfContentByte.ALIGN_LEFT;
                    if (watermarkRotation == 0)
                    {
                        rx = 0;
                        ry = 2;
                    }
                    else if (180 == watermarkRotation || -180 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        rx = 0;
                        ry = size.Height * 0.65f;
                    }
                    else if (90 == watermarkRotation)
                    {
                        rx = 2 + size.Height / 2;
                        ry = 0;
                    }

                    if (-90 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        rx = 2;
                    }
                    else if (0 < watermarkRotation && watermarkRotation < 90)
                    {
                        var absRotation = Math.Abs(watermarkRotation);
                        rx = Convert.ToSingle(size.Height / 2 * Math.Cos(0.0174532925199433 * absRotation)) + 2;
                    }
                    else if (0 > watermarkRotation && watermarkRotation > -90)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        var absRotation = Math.Abs(watermarkRotation);
                        rx = Convert.ToSingle(size.Width / 2 * Math.Sin(0.0174532925199433 * absRotation)) + size.Height * 0.1f;
                    }

                    y = ry + y;
                    x = rx + x;
                    #endregion
                    break;
                // At 0 degrees the text is right-aligned at the bottom-right. The 90, -90 and
                // angled branches set only rx, so the baseline stays at the bottom.
                case WatermarkPostion.BottomRight:
                    #region 获取水印的位置
                    alignment = PdfContentByte.ALIGN_RIGHT;
                    if (watermarkRotation == 0)
                    {
                        rx = width;
                        ry = 2;
                    }
                    else if (180 == watermarkRotation || -180 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_LEFT;
                        rx = width;
                        ry = size.Height * 0.65f;
                    }
                    else if (90 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_LEFT;
                        rx = width - 3;
                    }

                    if (-90 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        rx = width - size.Height * 0.65f;
                    }
                    else if (0 < watermarkRotation && watermarkRotation < 90)
                    {
                        alignment = PdfContentByte.ALIGN_LEFT;
                        var absRotation = Math.Abs(watermarkRotation);
                        rx = width - Convert.ToSingle(size.Width / 2 * Math.Sin(0.0174532925199433 * absRotation));
                    }
                    else if (0 > watermarkRotation && watermarkRotation > -90)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        rx = width - font.Size * 0.55f;
                    }
                    y = ry + y;
                    x = rx + x;
                    #endregion
                    break;
                // At 0 degrees the text is centred horizontally with its baseline 2 above the
                // bottom edge.
                case WatermarkPostion.TopCenter:
                    #region 获取水印的位置
                    alignment = PdfContentByte.ALIGN_CENTER;
                    if (watermarkRotation == 0)
                    {
                        rx = width / 2;
                        ry = 2;
                    }
                    else if (180 == watermarkRotation || -180 == watermarkRotation)
                    {
                        rx = width / 2;
                        ry = size.Height * 0.7f;
                    }
                    else if (90 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_LEFT;
                        rx = width / 2 + font.Size * 0.35f;
                        ry = 0;
                    }

                    if (-90 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        rx = width / 2 - font.Size * 0.35f;
                        ry = 0;
                    }
                    else if (0 < watermarkRotation && watermarkRotation < 90)
                    {
                        alignment = Element.ALIGN_BOTTOM;
                        var absRotation = Math.Abs(watermarkRotation);
                        rx = width / 2 - Convert.ToSingle(size.Width / 2 * Math.Sin(0.0174532925199433 * absRotation)) / 2 + size.Height * 0.15f;
                    }
                    else if (0 > watermarkRotation && watermarkRotation > -90)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        var absRotation = Math.Abs(watermarkRotation);
                        rx = width / 2 + Convert.ToSingle(size.Width / 2 * Math.Sin(0.0174532925199433 * absRotation)) / 2 - size.Height * 0.2f;
                    }

                    y = ry + y;
                    x = rx + x;
                    #endregion
                    break;
                // Also reached by any value not named above. At 0 degrees the text starts at the
                // left edge just under the top: y = 842 - 20 + 2 = 824 at size 20.
                case WatermarkPostion.BottomCenter:
                default:
                    #region 获取水印的位置
                    alignment = PdfContentByte.ALIGN_LEFT;
                    if (watermarkRotation == 0)
                    {
                        rx = 0;
                        ry = height - font.Size + 2;
                    }
                    else if (180 == watermarkRotation || -180 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        rx = 0;
                        ry = height - 2;
                    }
                    else if (90 == watermarkRotation)
                    {
                        alignment = PdfContentByte.ALIGN_RIGHT;
                        rx = 2 + size.Height / 2;
                        ry = height;
                    }
                    if (-90 == watermarkRotation)
                    {
                        rx = 2;
                        ry = height;
                    }
                    else if (0 < watermarkRotation && watermarkRotation < 90)
                    {
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height - Convert.ToSingle((size.Width + size.Height * 1.414 / 2) * Math.Cos(0.0174532925199433 * absRotation)) + size.Height * 0.32f;
                        rx = Convert.ToSingle(size.Height / 2 * Math.Cos(0.0174532925199433 * absRotation)) + 2;
                    }
                    else if (0 > watermarkRotation && watermarkRotation > -90)
                    {
                        var absRotation = Math.Abs(watermarkRotation);
                        ry = height - Convert.ToSingle(size.Height / 2 * Math.Cos(0.0174532925199433 * absRotation)) + 2;
                    }

                    y = ry + y;
                    x = rx + x;
                    #endregion
                    break;
            }
        }

        /// <summary>
        ///  生成带透明效果的图片（返回 Bitmap 对象）
        /// </summary>
        /// <param name="srcImage">完整路径图片</param>
        /// <param name="opacity">透明参数，值=0.1 ~ 1.0，越大越不透明</param>
        /// <returns>返回 Bitmap 对象</returns>
        private static System.Drawing.Bitmap TransparentImage(System.Drawing.Bitmap srcImage, float opacity)
        {
            // The matrix copies red, green and blue unchanged and multiplies alpha by opacity.
            // With 0.5, a fully opaque pixel ends at half alpha.
            float[][] ptsArray ={
                new float[] {1, 0, 0,0,0},
                new float[] {0, 1, 0,0,0},
                new float[] {0, 0, 1,0,0},
                new float[] {0, 0, 0,opacity,0},
                new float[] {0, 0, 0,0,1}};

            System.Drawing.Imaging.ColorMatrix clrMatrix = new System.Drawing.Imaging.ColorMatrix(ptsArray);
            // The new bitmap has the source's pixel size. The caller owns it and must dispose it;
            // srcImage is not disposed here.
            System.Drawing.Bitmap bmap = new System.Drawing.Bitmap(srcImage.Width, srcImage.Height);

            using (var imgAttributes = new System.Drawing.Imaging.ImageAttributes())
            {
                imgAttributes.SetColorMatrix(clrMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmap))
                {
                    // Source and destination rectangles match, so the image is not scaled; only
                    // the color matrix in the attributes is applied.
                    g.DrawImage(srcImage, new System.Drawing.Rectangle(0, 0, srcImage.Width, srcImage.Height), 0, 0, srcImage.Width, srcImage.Height, System.Drawing.GraphicsUnit.Pixel, imgAttributes);
                }
            }

            return bmap;

        }


        /// <summary>
        /// 判断pdf文件是否为空白的，指 排版都没有的
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public static bool IsEmpty(iTextSharp.text.pdf.PdfReader reader, int page)
        {
            // isEmpty never changes, so reaching the end of the method always means the page is
            // blank.
            bool isEmpty = true;
            try
            {
                // A page counts as blank when its raw content stream is null or at most 100 bytes
                // and, if not empty, its resources hold no XObject such as a scanned image.
                // If reading the content fails, the page counts as not blank, so it still gets a
                // watermark.
                byte[] bytes = reader.GetPageContent(page);
                // Examples: a 60-byte stream with no XObjects is blank, and the same stream with
                // an image XObject is not. A 500-byte stream is never blank, whatever its
                // resources.
                if (bytes != null && bytes.Length > 100)
                {
                   return  false;
                }
                PdfDictionary res = reader.GetPageN(page).GetAsDict(PdfName.Resources);
                // A page without a Resources dictionary is treated as having no XObjects.
                PdfDictionary xobjects = res == null ? null : res.GetAsDict(PdfName.Xobject);
                if (bytes != null && bytes.Length > 0 && xobjects != null && xobjects.Size > 0)
                {
                   return  false;
                }
            }
            catch
            {
                return false;
            }
            return isEmpty;
        }

    }


}
