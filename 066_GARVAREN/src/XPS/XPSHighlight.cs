/*
 * Draws semi-transparent rectangles over keyword hits in an XPS file and saves the result as a new
 * XPS file. HighlightKeyWords lays out each fixed page and asks GetBackgroundRect for hit
 * rectangles. That scan finds every non-overlapping occurrence of each keyword in each Glyphs run
 * through containsKeywords and GetIndexs, then turns character offsets into page coordinates from
 * advance widths and the run's render transform. While it scans, the two parent lists are filled
 * in step with the rectangles, so each rectangle is attached to the FixedPage or Canvas that held
 * its run. The lists are cleared after every page, and each page goes out through one visuals
 * collator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Windows.Xps.Packaging;
using System.Windows;
using System.Windows.Controls;
using System.Printing;
using System.IO.Packaging;
using System.IO;
using System.Windows.Xps;
using System.Diagnostics;
using System.Windows.Shapes;
using GARVAREN.Print;

namespace GARVAREN.XPS
{
    /// <summary>
    /// Per-page scan state lives in the two instance list fields and is shared by every call on an
    /// instance, so two calls running at once on one instance would interleave their entries.
    /// </summary>
    public class XPSHighlight
    {
        private static void MainTest()
        {
            XPSHighlight xps = new XPSHighlight();
            string fileIn = "hh.xps";
            string fileOut = "temp2.xps";
            string[] xm = { "公司", "科学", "中国", "理论" };
            // Alpha 120 of 255 leaves the text under the yellow fill visible.
            Color c = System.Windows.Media.Color.FromArgb(120, 255, 255, 0);
            Stopwatch watch = new Stopwatch();
            watch.Start();
            xps.HighlightKeyWords(fileIn, fileOut, xm, c);
            watch.Stop();
            Console.WriteLine(watch.ElapsedMilliseconds);
        }
        /// <summary>
        /// 高亮Word显示
        /// </summary>
        /// <param name="inFileName">高亮前的XPS文件</param>
        /// <param name="outFileName">高亮后的XPS文件</param>
        /// <param name="keyWords">高亮的词</param>
        /// <param name="hightlightColor">高亮颜色</param>
        public void HighlightKeyWords(string inFileName, string outFileName, string[] keyWords, Color hightlightColor)
        {
            string fileIn = inFileName;
            string fileOut = outFileName;
            string[] keywords = keyWords;
            // A missing input returns at once, and no output file is created.
            if (!File.Exists(fileIn))
                return;
            using (XpsDocument xpsInDoc = new XpsDocument(fileIn, FileAccess.Read))
            {

                FixedDocumentSequence fds = xpsInDoc.GetFixedDocumentSequence();

                // FileMode.Create overwrites an existing output file. The package stays open until
                // every page is written and is closed after EndBatchWrite.
                Package package = Package.Open(fileOut, FileMode.Create);
                XpsDocumentWriter xwd = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(package));
                SerializerWriterCollator collator = xwd.CreateVisualsCollator();


                int nPageNum = 1; //第页

                if (null == fds)
                    return;
                foreach (DocumentReference docRef in fds.References)
                {
                    FixedDocument fd = docRef.GetDocument(false);
                    foreach (PageContent pageContent in fd.Pages)
                    {
                        // Null page content, or a page root that cannot be loaded, is skipped, so
                        // the output then has fewer pages than the input.
                        if (null == pageContent)
                            continue;
                        FixedPage page = pageContent.GetPageRoot(false);
                        if (null == page)
                        {
                            continue;
                        }
                        #region
                        double width = page.Width;
                        double height = page.Height;
                        Size size = new Size(width, height);
                        // Measure and Arrange at the page's own size give the glyphs and canvases
                        // a layout before the page becomes a child of the container visual.
                        page.Measure(size);
                        page.Arrange(new System.Windows.Rect(size));
                        page.UpdateLayout();
                        ContainerVisual vs = new ContainerVisual();
                        vs.Children.Add(page);
                        // GetBackgroundRect adds one entry to fixedPageParentList and one to
                        // canvasParentList for each rectangle, with exactly one of the pair
                        // non-null. Index i in those lists therefore names the element that owns
                        // rectangle i.
                        List<BackgroundRect> rectLs = this.GetBackgroundRect(page, keywords);
                        if (rectLs != null && rectLs.Count > 0)
                        {
                            for (int i = 0; i < rectLs.Count; i++)
                            {
                                double x = rectLs[i].X;
                                double y = rectLs[i].Y;
                                double wide = rectLs[i].Width;
                                double hight = rectLs[i].Height;
                                // Each rectangle is added after the existing children of its
                                // parent, so it paints over the glyphs. Only the colour's alpha
                                // keeps the words readable.
                                UIElement rect = CreateRectangle(x, y, wide, hight, hightlightColor);
                                if (fixedPageParentList[i] != null)
                                {
                                    fixedPageParentList[i].Children.Add(rect);
                                }
                                else
                                {
                                    canvasParentList[i].Children.Add(rect);
                                }
                            }
                        }
                        // Clearing here keeps the parent lists aligned with the next page's
                        // rectangles. Without it, index i would point at an element of an earlier
                        // page.
                        fixedPageParentList.Clear();
                        canvasParentList.Clear();
                        // A second layout pass sizes and places the rectangles just added before
                        // the visual is serialized.
                        page.UpdateLayout();

                        PrintTicket ticket = new PrintTicket();

                        // The ticket takes the page's own size. A page wider than tall is marked
                        // landscape, so 1056 × 816 gives Landscape, and a square page stays
                        // portrait.
                        ticket.PageMediaSize = new PageMediaSize(width, height);
                        ticket.PageOrientation = width > height ? PageOrientation.Landscape : PageOrientation.Portrait;

                        collator.Write(vs, ticket);
                        nPageNum++;
                        #endregion
                    }
                }
                // EndBatchWrite ends the series of per-page writes. The package has to be closed
                // after it for the output file to be complete.
                collator.EndBatchWrite();
                package.Close();
            }

        }
        /// <summary>
        /// 创建需标记的矩形
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="color"></param>
        /// <returns></returns>
        private Rectangle CreateRectangle(double x, double y, double width, double height, Color color)
        {
            // The position comes from the left and top margin rather than Canvas.Left or
            // Canvas.Top, so x and y act as offsets from the parent's top-left corner.
            System.Windows.Shapes.Rectangle rect = new Rectangle();
            rect.Margin = new Thickness(x, y, 0, 0);
            rect.Height = height;
            rect.Width = width;
            rect.Fill = new SolidColorBrush(color);
            return rect;
        }
        /// <summary>
        /// 遍历页面中的文字
        /// </summary>
        /// <param name="page">图形页面</param>
        /// <param name="keyword">Word字段数组</param>
        /// <returns></returns>
        private List<BackgroundRect> GetBackgroundRect(FixedPage page, string[] keyword)
        {
            // Only Glyphs that are direct children of the page, or of a Canvas that is itself a
            // direct child, are scanned. Glyphs inside nested canvases get no highlight.
            List<BackgroundRect> backgroundRectLs = new List<BackgroundRect>();

            foreach (UIElement ui in page.Children)
            {
                if (ui is Glyphs)
                {
                    List<BackgroundRect> glyphsRectLs = GetBackgroundRect((Glyphs)ui, keyword);
                    for (int i = 0; i < glyphsRectLs.Count; i++)
                    {
                        // One parent entry is added per returned rectangle, in the same order,
                        // with null in the other list.
                        fixedPageParentList.Add(page);
                        canvasParentList.Add(null);
                    }
                    backgroundRectLs.AddRange(glyphsRectLs);
                }
                if (ui is Canvas)
                {
                    Canvas canvas = (Canvas)ui;
                    foreach (UIElement u in canvas.Children)
                    {
                        if (u is Glyphs)
                        {
                            List<BackgroundRect> glyphsRectLs = GetBackgroundRect((Glyphs)u, keyword);
                            for (int i = 0; i < glyphsRectLs.Count; i++)
                            {
                                fixedPageParentList.Add(null);
                                canvasParentList.Add(canvas);
                            }
                            backgroundRectLs.AddRange(glyphsRectLs);
                        }
                    }
                }
            }
            return backgroundRectLs;
        }
        /// <summary>
        /// 判断是否包含关键字
        /// </summary>
        /// <param name="srcStr">显示的字符串</param>
        /// <param name="keywords">关键字数组</param>
        /// <param name="containsWords">关键字是否包含在这下面</param>
        /// <returns></returns>
        private bool containsKeywords(string srcStr, string[] keywords, out bool[] containsWords)
        {
            // Each flag records whether srcStr contains the keyword at the same position, and the
            // result is true when at least one does. An empty keyword counts as contained, and
            // GetIndexs later skips it.
            containsWords = new bool[keywords.Length];
            bool hasResult = false;
            for (int i = 0; i < keywords.Length; i++)
            {
                if (srcStr.Contains(keywords[i]))
                {
                    containsWords[i] = true;
                    hasResult = true;
                }
                else
                {
                    containsWords[i] = false;
                }
            }
            return hasResult;
        }
        /// <summary>
        /// 获取一个物体的所有关键字的位置信息
        /// </summary>
        /// <param name="glyphs">物体</param>
        /// <param name="keywords">关键字</param>
        /// <returns></returns>
        private List<BackgroundRect> GetBackgroundRect(Glyphs glyphs, string[] keywords)
        {
            List<BackgroundRect> backgroundRectLs = new List<BackgroundRect>();
            string srcStr = glyphs.UnicodeString;
            bool[] containsWords;
            if (this.containsKeywords(srcStr, keywords, out containsWords))//判断是否包含关键字
            {
                // ToGlyphRun supplies AdvanceWidths, one per glyph. The loops below use character
                // offset i as glyph index i.
                GlyphRun glyphRun = glyphs.ToGlyphRun();
                List<int> indexLs = new List<int>();
                List<string> acceptKeyWordsLs = new List<string>();
                // indexLs and acceptKeyWordsLs come back parallel: entry n is the start offset of
                // a hit and the keyword found there. That is why index1 walks acceptKeyWordsLs in
                // step with this loop.
                indexLs = GetIndexs(srcStr, keywords, containsWords, ref acceptKeyWordsLs);
                // Height is the em size scaled by the transform's vertical factor. Only the scale
                // terms M11 and M22 are applied to sizes; positions also add the translation.
                double height = glyphs.FontRenderingEmSize * glyphs.RenderTransform.Value.M22;
                int index1 = 0;
                foreach (int index in indexLs)
                {
                    double width = 0;
                    // The width sums the scaled advances of the keyword's characters. A
                    // two-character hit with advances 12 and 12 under M11 1.5 gives (12 + 12) ×
                    // 1.5 = 36.
                    for (int i = index; i < acceptKeyWordsLs[index1].Length + index; i++)
                    {
                        width = width + glyphRun.AdvanceWidths[i] * glyphs.RenderTransform.Value.M11;
                    }
                    // Left edge is the scaled origin plus the translation plus the scaled advances
                    // of every character before the hit. OriginX 10, M11 2, no translation and two
                    // earlier advances of 5 give 20 + 10 + 10 = 40.
                    double left = glyphs.OriginX * glyphs.RenderTransform.Value.M11 + glyphs.RenderTransform.Value.OffsetX;
                    for (int i = 0; i < index; i++)
                    {
                        left = left + glyphRun.AdvanceWidths[i] * glyphs.RenderTransform.Value.M11;
                    }
                    // Top is the scaled baseline origin plus the translation. The rectangle goes
                    // through IChangeRect before it is stored.
                    double top = glyphs.OriginY * glyphs.RenderTransform.Value.M22 + glyphs.RenderTransform.Value.OffsetY;
                    IChangeRect changeRect = new ChangeRect1();//获取的矩形方式1
                    BackgroundRect backgroundRect = changeRect.GetNewRect(new BackgroundRect { X = left, Y = top, Width = width, Height = height });
                    backgroundRectLs.Add(backgroundRect);
                    index1++;
                }
            }
            return backgroundRectLs;
        }
        /// <summary>
        /// 关键字所在的位置
        /// </summary>
        /// <param name="value">显示的字符</param>
        /// <param name="keywords">关键字</param>
        /// <param name="containsWords">显示的字符包含的关键字</param>
        /// <param name="acceptKeyWordsLs">包含在字符串中的关键字</param>
        /// <returns></returns>
        private List<int> GetIndexs(string value, string[] keywords, bool[] containsWords, ref List<string> acceptKeyWordsLs)
        {
            #region 没有关键字时直接返回
            // With no keywords the offset list is empty and acceptKeyWordsLs is left as passed in.
            if (keywords == null || keywords.Length == 0)
            {
                return new List<int>();
            }
            #endregion 

            #region
            // The caller's list is emptied so that it holds only this call's hits.
            acceptKeyWordsLs.Clear();

            List<int> indexLs = new List<int>();
            for (int i = 0; i < keywords.Length; i++)
            {

                if (containsWords[i] && keywords[i].Length > 0)
                {
                    string keyword = keywords[i];
                    // Only keywords flagged by containsKeywords and longer than zero are searched,
                    // and IndexOf gives the first hit.
                    int index = value.IndexOf(keyword);//搜索
                    if (index != -1)
                    {
                        indexLs.Add(index);//加入存储的
                        acceptKeyWordsLs.Add(keyword);
                        //是否有重复的
                        while (index != -1)
                        {
                            // Each search starts just past the previous hit, so hits of one
                            // keyword never overlap: in "ababab" with "ab" the offsets are 0, 2
                            // and 4. When the start reaches the string's end the count is 0,
                            // IndexOf returns -1, and the loop ends.
                            index = value.IndexOf(keyword, index + keyword.Length, value.Length - index - keyword.Length);
                            if (index != -1)
                            {
                                indexLs.Add(index);//添加，包含搜索的词的地址
                                acceptKeyWordsLs.Add(keyword);//包含，就添加，因为要改变颜色
                            }
                        }
                    }
                }
            }
            // Offsets are grouped by keyword in the order of the keywords array, not sorted by
            // position. Hits of different keywords may overlap, and then their rectangles overlap
            // too.
            return indexLs;
            #endregion
        }

        /// <summary>
        /// 记录拥有的FixedPage
        /// </summary>
        private List<FixedPage> fixedPageParentList = new List<FixedPage>();
        /// <summary>
        /// 记录拥有的Canvas
        /// </summary>
        private List<Canvas> canvasParentList = new List<Canvas>();



    }
}
