/*
 * Copies an XPS file page by page into a new file, drawing translucent yellow boxes over every
 * occurrence of a fixed keyword and a large diagonal page-numbered watermark on each page. The
 * work runs on a separate STA thread started from a button handler, because WPF page and visual
 * objects need an STA thread. Keyword boxes come from each Glyphs element: match positions from
 * GetIndexs are turned into rectangles by summing glyph advance widths scaled by the element's
 * RenderTransform, then passed through ChangeRect3 before drawing. Each output page gets a print
 * ticket sized to that page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Xps.Packaging;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.IO;
using System.IO.Packaging;
using System.Windows.Xps;
using System.Printing;
using System.Windows.Media;
using System.Threading;

namespace GARVAREN.XPS
{
    public class ViewXPSDetail
    {
        public int Pages { get; set; }
        public bool FinishConvert { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void ShowXPSBtn_Click(object sender, EventArgs e)
        {
            //添加背景
            AddBackGroundStart();
        }

        private bool SaveXpsPage(string xpsPath)
        {
            return false;
        }

        /// <summary>
        /// Starts the work and returns immediately; the thread is not joined and its result is not
        /// reported back to the caller.
        /// </summary>
        public void AddBackGroundStart()
        {
            Thread thread = new Thread(AddBackGround);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Keyword searched for on every page; occurrences get a yellow box.
        /// </summary>
        string txtKeyWord = "我是水印";
        /// <summary>
        /// Input and output are fixed relative paths; a missing input returns silently, and an
        /// existing output is overwritten.
        /// </summary>
        public void AddBackGround()
        {
            string sourceFile = @"hh.xps";
            string outFile = @"e.xps";
            if (!File.Exists(sourceFile))
                return;
            using (XpsDocument document = new XpsDocument(sourceFile, System.IO.FileAccess.Read))
            {
                FixedDocumentSequence fixedDocumentSequence = document.GetFixedDocumentSequence();
                Package package = Package.Open(outFile, System.IO.FileMode.Create);
                XpsDocumentWriter writer = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(package));
                SerializerWriterCollator visualsCollator = writer.CreateVisualsCollator();
                // BeginBatchWrite and EndBatchWrite bracket all pages so the collator writes one
                // document.
                visualsCollator.BeginBatchWrite();

                // Page counter shown in the watermark, starting at 1 and continuing across every
                // document in the sequence.
                int index = 1;
                if (null == fixedDocumentSequence)
                    return;
                foreach (DocumentReference doc in fixedDocumentSequence.References)
                {
                    FixedDocument fixedDocument = doc.GetDocument(false);
                    foreach (PageContent page in fixedDocument.Pages)
                    {
                        if (null == page)
                        {
                            continue;
                        }

                        FixedPage fixedPage = page.GetPageRoot(false);

                        if (null == fixedPage)
                        {
                            continue;
                        }

                        double width = fixedPage.Width;
                        double height = fixedPage.Height;

                        Size docSize = new Size(width, height);
                        fixedPage.Measure(docSize);
                        fixedPage.Arrange(new Rect(new Point(), docSize));
                        // The page must be measured, arranged and updated before glyph positions
                        // are read and before it is added as a visual.
                        fixedPage.UpdateLayout();

                        ContainerVisual newpage = new ContainerVisual();
                        // Draw order follows insertion: page first, highlight boxes over it,
                        // watermark on top.
                        newpage.Children.Add(fixedPage);
                        var rects = this.GetBackgroundRect(fixedPage, txtKeyWord);

                        if (null != rects && rects.Count > 0)
                        {
                            rects.ForEach(q => newpage.Children.Add(this.CreateBackGround(q.X, q.Y, q.Width, q.Height)));
                        }
                        newpage.Children.Add(CreateWatermark(width, height, ("Morgan (" + index.ToString()) + ")"));

                        PrintTicket pt = new PrintTicket();
                        pt.PageMediaSize = new PageMediaSize(width, height);
                        // Orientation follows the page shape, landscape only when width is
                        // strictly greater than height; a square page is portrait.
                        pt.PageOrientation = width > height ? PageOrientation.Landscape : PageOrientation.Portrait;
                        visualsCollator.Write(newpage, pt);
                        index++;
                    }
                }

                visualsCollator.EndBatchWrite();
                package.Close();
            }
        }

        private Visual CreateBackGround(double x, double y, double width, double height)
        {
            DrawingVisual v = new DrawingVisual();
            using (DrawingContext dc = v.RenderOpen())
            {
                // Alpha 100 of 255 (about 39 percent) lets the text under the box stay readable.
                dc.DrawRectangle(new SolidColorBrush(Color.FromArgb(100, 255, 255, 0)), null, new Rect(x, y, width, height));
            }
            return v;
        }

        private Visual CreateWatermark(double width, double height, string message)
        {
            DrawingVisual v = new DrawingVisual();
            using (DrawingContext dc = v.RenderOpen())
            {
                // The text is 144 units high in Times New Roman, red with ScRGB alpha 0.3.
                FormattedText text = new FormattedText(message, System.Globalization.CultureInfo.CurrentCulture, System.Windows.FlowDirection.LeftToRight, new Typeface("Times New Roman"), 144.0, new SolidColorBrush(Color.FromScRgb(0.3f, 1.0f, 0, 0)));
                double actualWidth = width;
                double diagonal = Math.Sqrt((actualWidth * actualWidth) + (height * height));
                double midX = actualWidth / 2.0;
                double midY = height / 2.0;
                // These are the sine and cosine of the page diagonal's angle, so the text is
                // rotated to run along the diagonal.
                double oppositeOverDiagonal = height / diagonal;
                double adjacentOverDiagnonal = actualWidth / diagonal;
                // dx and dy make the rotation turn about the page centre; for a 600x800 page the
                // diagonal is 1000, cos 0.6, sin 0.8, dx = 440, dy = -80, and the centre (300,
                // 400) maps onto itself.
                double dx = (midX * (1.0 - adjacentOverDiagnonal)) + (midY * oppositeOverDiagonal);
                double dy = (midY * (1.0 - adjacentOverDiagnonal)) - (midX * oppositeOverDiagonal);
                MatrixTransform transform = new MatrixTransform(adjacentOverDiagnonal, oppositeOverDiagonal, -oppositeOverDiagonal, adjacentOverDiagnonal, dx, dy);
                dc.PushTransform(transform);
                // Centring the text on the page before the transform keeps it centred after the
                // rotation about the page centre.
                double textX = ((actualWidth - text.Width) / 2.0);
                double textY = ((height - text.Height) / 2.0);
                dc.DrawText(text, new Point(textX, textY));
                dc.Pop();
            }
            return v;
        }

        /// <summary>
        /// 获取包含关键词的区域
        /// </summary>
        public List<BackgroundRect> GetBackgroundRect(FixedPage page, string keyword)
        {
            // Collects keyword boxes from Glyphs that are direct children of the page or direct
            // children of a Canvas on the page; Glyphs in deeper nested canvases are not searched.
            List<BackgroundRect> rectList = new List<BackgroundRect>();

            foreach (System.Windows.UIElement item in page.Children)
            {
                if (item is Glyphs)
                {
                    rectList.AddRange(this.GetBackgroundRect((Glyphs)item, keyword));
                }

                if (item is System.Windows.Controls.Canvas)
                {
                    System.Windows.Controls.Canvas childItem = (System.Windows.Controls.Canvas)item;
                    foreach (System.Windows.UIElement item2 in childItem.Children)
                    {
                        if (item2 is Glyphs)
                        {
                            rectList.AddRange(this.GetBackgroundRect((Glyphs)item2, keyword));

                        }
                    }
                }
            }
            return rectList;
        }

        /// <summary>
        /// 获取包含关键词的区域
        /// </summary>
        public List<BackgroundRect> GetBackgroundRect(Glyphs glyphs, string keyword)
        {
            // Returns one box per occurrence of the keyword in this Glyphs element's text, or an
            // empty list when there is none.
            List<BackgroundRect> rectList = new List<BackgroundRect>();

            string str = glyphs.UnicodeString;
            // Advance widths are indexed by character position, so this relies on each character
            // of UnicodeString having exactly one glyph at the same index.
            if (str.Contains(keyword))
            {
                GlyphRun obj = glyphs.ToGlyphRun();                             //GlyphRun对象
                List<int> indexList = new List<int>();
                indexList = this.GetIndexs(str, keyword);                                 //获取当前GlyphRun里面包含重点词频的所有位置集合
                // Box height is the em size times the vertical scale of the transform; a negative
                // scale gives a negative height.
                double rectHeight = glyphs.FontRenderingEmSize * glyphs.RenderTransform.Value.M22;
                foreach (int item in indexList)
                {
                    double rectWidth = 0;                                       //需要添加的Rectangle的宽度
                    for (int i = item; i < keyword.Length + item; i++)          //将当前GlyphRun里面关键词的宽度加起来  ，即需要添加的Rectangle的宽度
                    {
                        rectWidth += obj.AdvanceWidths[i] * glyphs.RenderTransform.Value.M11;
                    }

                    // The left edge is OriginX plus the translation plus the advances before the
                    // match. With OriginX 10, scale 1, no translation and two prior advances of
                    // 12, X is 34.
                    double rectWidth2 = glyphs.OriginX * glyphs.RenderTransform.Value.M11 + glyphs.RenderTransform.Value.OffsetX;
                    for (int i = 0; i < item; i++)                              //将当前GlyphRun里面关键词之前的每个字符的宽度
                    {
                        rectWidth2 += obj.AdvanceWidths[i] * glyphs.RenderTransform.Value.M11;
                    }

                    // OriginY is the glyph baseline, scaled and offset the same way as the X edge.
                    double rectY = glyphs.OriginY * glyphs.RenderTransform.Value.M22 + glyphs.RenderTransform.Value.OffsetY;       //需要添加的Rectangle 的Y轴

                    // The computed box goes through ChangeRect3 and the rectangle it returns is
                    // what gets drawn.
                    IChangeRect changeRect = new ChangeRect3();
                    BackgroundRect newbRect = changeRect.GetNewRect(new BackgroundRect
                    {
                        X = rectWidth2,
                        Y = rectY,
                        Width = rectWidth,
                        Height = rectHeight
                    });

                    rectList.Add(newbRect);
                }
            }
            return rectList;
        }

        /// <summary>
        /// Returns the start index of every non-overlapping occurrence, in ascending order; an
        /// empty keyword returns an empty list.
        /// </summary>
        public List<int> GetIndexs(string value, string keyword)
        {
            if (string.IsNullOrEmpty(keyword)) return new List<int>();

            List<int> indexList = new List<int>();
            //类似给Xml标签搜索字串
            int index = value.IndexOf(keyword);
            if (index != -1)
            {
                indexList.Add(index);
                while (index != -1)
                {
                    // The next search starts just past the previous match, so "aaaa" with keyword
                    // "aa" yields 0 and 2, not 0, 1 and 2.
                    index = value.IndexOf(keyword, index + keyword.Length, value.Length - index - keyword.Length);
                    if (index != -1)
                    {
                        indexList.Add(index);
                    }
                }
            }
            return indexList;
        }
    }
}
