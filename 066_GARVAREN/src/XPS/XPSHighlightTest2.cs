/*
 * Highlights several keywords in an XPS file by inserting coloured Rectangle elements into the
 * page's own element tree, next to the matched text, instead of drawing over the page as a
 * separate layer. For each page the search walks the page's children and all nested canvases,
 * finds every occurrence of each keyword in each Glyphs element, and records in two instance lists
 * which parent (the page or a canvas) holds that text. The insertion loop then adds each rectangle
 * to its recorded parent, clears the lists, re-lays out the page and writes it with a page-sized
 * print ticket.
 */
using System;
using System.Windows.Media;
using System.Windows.Xps.Packaging;
using System.IO.Packaging;
using System.Windows.Xps;
using System.IO;
using System.Windows.Documents;
using System.Windows.Documents.Serialization;
using System.Collections.Generic;
using System.Windows.Shapes;
using System.Windows;
using System.Printing;
using System.Windows.Controls;
using System.Windows.Markup;

namespace GARVAREN.XPS
{
    public class XPSHighlightTest2
    {
        /// <summary>
        /// Times one highlighting run on a fixed input and output with four keywords and
        /// translucent yellow, printing the elapsed milliseconds.
        /// </summary>
        static void MainTest()
        {
            XPSHighlight hight = new XPSHighlight();

            string inFile = @"hh.xps";
            string outFile = @"temp2.xps";
            string[] keywords = new string[] { "公司", "科学", "中国", "理论" };
            Color color = Color.FromArgb(120, 255, 255, 0);
            System.Diagnostics.Stopwatch wath = new System.Diagnostics.Stopwatch();
            wath.Start();
            hight.HighlightKeyWords(inFile, outFile, keywords, color);
            wath.Stop();
            Console.WriteLine(wath.ElapsedMilliseconds);
        }

        /// <summary>
        /// Parallel lists aligned with the rectangle list from GetBackgroundRect: at each index
        /// exactly one of the two holds the parent of the matched text and the other holds null.
        /// They are instance state shared between the search and the insertion loop, so an instance
        /// handles one page at a time.
        /// </summary>
        List<FixedPage> fixedPageParentList = new List<FixedPage>();
        List<Canvas> canvasParentList = new List<Canvas>();
        /// <summary>
        /// 获取要高亮显示并且可以编辑的Xps
        /// </summary>
        public void HighlightKeyWords(string inFileName, string outFileName, string[] keyWords, Color hightlightColor)
        {
            // Reads the input read-only, overwrites the output, and returns silently when the
            // input does not exist.
            string sourceFile = inFileName;
            string outFile = outFileName;
            string[] keyWord = keyWords;
            if (!File.Exists(sourceFile))
                return;
            using (XpsDocument document = new XpsDocument(sourceFile, System.IO.FileAccess.Read))
            {
                FixedDocumentSequence fixedDocumentSequence = document.GetFixedDocumentSequence();
                Package package = Package.Open(outFile, System.IO.FileMode.Create);
                XpsDocumentWriter writer = XpsDocument.CreateXpsDocumentWriter(new XpsDocument(package));
                SerializerWriterCollator visualsCollator = writer.CreateVisualsCollator();
                int index = 1;
                if (null == fixedDocumentSequence) return;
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
                        fixedPage.Arrange(new Rect(new System.Windows.Point(), docSize));
                        fixedPage.UpdateLayout();

                        ContainerVisual newpage = new ContainerVisual();
                        newpage.Children.Add(fixedPage);
                        // Filling the parent lists here and clearing them after the insertion loop
                        // keeps their indices in step with this page's rectangles.
                        List<BackgroundRect> rects = this.GetBackgroundRect(fixedPage, keyWord);

                        if (null != rects && rects.Count > 0)
                        {
                            for (int i = 0; i < rects.Count; i++)
                            {
                                double x = rects[i].X;
                                double y = rects[i].Y;
                                double rectWidth = rects[i].Width;
                                double rectHeight = rects[i].Height;
                                // Each rectangle is added to the same parent as its matched text,
                                // so it shares that parent's coordinate space and is drawn after
                                // the existing children, over the text.
                                UIElement backRect = CreateRectangle(x, y, rectWidth, rectHeight, hightlightColor);

                                if (fixedPageParentList[i] != null)
                                {
                                    fixedPageParentList[i].Children.Add(backRect);
                                }
                                else
                                {
                                    canvasParentList[i].Children.Add(backRect);
                                    Console.WriteLine(canvasParentList[i].GetHashCode());
                                }

                            }
                        }
                        // Clearing before the next page prevents this page's parents from being
                        // matched with the next page's rectangles.
                        fixedPageParentList.Clear();
                        canvasParentList.Clear();
                        // A second layout pass is needed so the inserted rectangles are measured
                        // and placed before the page is written.
                        fixedPage.UpdateLayout();
                        PrintTicket pt = new PrintTicket();
                        pt.PageMediaSize = new PageMediaSize(width, height);
                        pt.PageOrientation = width > height ? PageOrientation.Landscape : PageOrientation.Portrait;
                        visualsCollator.Write(newpage, pt);
                        index++;
                    }

                }
                visualsCollator.EndBatchWrite();
                package.Close();
            }
        }

        private Rectangle CreateRectangle(double x, double y, double width, double height, Color color)
        {
            Rectangle rect = new Rectangle();
            // The top-left margin places the rectangle at the box's X and Y inside its parent.
            rect.Margin = new Thickness(x, y, 0, 0);
            // Height comes from em size times vertical scale, which is negative for a flipped
            // transform, so its absolute value is used.
            rect.Height = Math.Abs(height);
            rect.Width = width;
            rect.Fill = new SolidColorBrush(color);
            return rect;
        }

        /// <summary>
        /// 获取包含关键词的区域
        /// </summary>
        private List<BackgroundRect> GetBackgroundRect(FixedPage page, string[] keyword)
        {
            // For every rectangle added, exactly one entry is appended to each parent list,
            // keeping all three lists the same length.
            List<BackgroundRect> rectList = new List<BackgroundRect>();
            //先进后出
            Stack<Canvas> canvansList = new Stack<Canvas>();
            Canvas parentCanvas = null;
            foreach (var item in page.Children)
            {
                // Matches in Glyphs directly under the page record the page as parent and null for
                // the canvas.
                if (item is Glyphs)
                {
                    List<BackgroundRect> pageRectList = this.GetBackgroundRect((Glyphs)item, keyword);
                    rectList.AddRange(pageRectList);
                    for (int i = 0; i < pageRectList.Count; i++)
                    {
                        fixedPageParentList.Add(page);
                        canvasParentList.Add(null);
                    }
                }

                // Each top-level Canvas is walked with a stack so that canvases at any depth are
                // visited; matches inside record that canvas as parent.
                if (item is Canvas)
                {
                    if (parentCanvas == null)
                    {
                        parentCanvas = item as Canvas;
                    }
                    canvansList.Push(item as Canvas);
                    while (canvansList.Count != 0)
                    {
                        Canvas childItem = canvansList.Pop();
                        foreach (var item2 in childItem.Children)
                        {
                            if (item2 is Glyphs)
                            {
                                List<BackgroundRect> tempRectList = this.GetBackgroundRect((Glyphs)item2, keyword);
                                rectList.AddRange(tempRectList);
                                for (int i = 0; i < tempRectList.Count; i++)
                                {
                                    Console.WriteLine(childItem.GetHashCode());
                                    fixedPageParentList.Add(null);
                                    canvasParentList.Add(childItem);
                                }
                            }
                            else if (item2 is Canvas)
                            {
                                canvansList.Push(item2 as Canvas);
                            }

                        }
                    }
                }
            }
            return rectList;
        }

        /// <summary>
        /// Sets one flag per keyword telling whether the text contains it and returns true if any
        /// does; an empty keyword is always reported as contained, but GetIndexs skips it.
        /// </summary>
        private bool containsKeywords(string srcStr, string[] keywords, out bool[] containsWords)
        {
            containsWords = new bool[keywords.Length];
            bool result = false;
            for (int i = 0; i < keywords.Length; i++)
            {
                if (srcStr.Contains(keywords[i]))
                {
                    containsWords[i] = true;
                    result = true;
                }
                else
                {
                    containsWords[i] = false;
                }
            }
            return result;
        }
        /// <summary>
        /// 获取包含关键词的区域
        /// </summary>
        private List<BackgroundRect> GetBackgroundRect(Glyphs glyphs, string[] keywords)
        {
            List<BackgroundRect> rectList = new List<BackgroundRect>();

            string str = glyphs.UnicodeString;
            bool[] containsWords;
            // Only text containing at least one keyword is converted to a GlyphRun and measured.
            if (this.containsKeywords(str, keywords, out containsWords))
            {
                GlyphRun obj = glyphs.ToGlyphRun();                             //GlyphRun对象
                List<int> indexList = new List<int>();
                List<string> reList = new List<string>();
                // reList receives the keyword found at each index, so the width loop below can sum
                // the right number of characters for each match.
                indexList = this.GetIndexs(str, keywords, containsWords, ref reList);  //获取当前GlyphRun里面包含重点词频的所有位置集合
                double rectHeight = glyphs.FontRenderingEmSize * glyphs.RenderTransform.Value.M22;
                int reListIndex = 0;
                // Boxes follow GetIndexs order, grouped by keyword in the order of the keyword
                // array, not by position in the text.
                foreach (int item in indexList)
                {
                    double rectWidth = 0;                                       //需要添加的Rectangle的宽度
                    for (int i = item; i < reList[reListIndex].Length + item; i++)          //将当前GlyphRun里面关键词的宽度加起来  ，即需要添加的Rectangle的宽度
                    {
                        rectWidth += obj.AdvanceWidths[i] * glyphs.RenderTransform.Value.M11;
                    }

                    double rectWidth2 = glyphs.OriginX * glyphs.RenderTransform.Value.M11 + glyphs.RenderTransform.Value.OffsetX;
                    for (int i = 0; i < item; i++)                              //将当前GlyphRun里面关键词之前的每个字符的宽度
                    {
                        rectWidth2 += obj.AdvanceWidths[i] * glyphs.RenderTransform.Value.M11;
                    }

                    double rectY = glyphs.OriginY * glyphs.RenderTransform.Value.M22 + glyphs.RenderTransform.Value.OffsetY;       //需要添加的Rectangle 的Y轴

                    // The box goes through ChangeRect1 and the rectangle it returns is the one
                    // added.
                    IChangeRect changeRect = new ChangeRect1();
                    BackgroundRect newbRect = changeRect.GetNewRect(new BackgroundRect
                    {
                        X = rectWidth2,
                        Y = rectY,
                        Width = rectWidth,
                        Height = rectHeight
                    });

                    rectList.Add(newbRect);
                    reListIndex++;
                }
            }
            return rectList;
        }

        /// <summary>
        /// For each flagged, non-empty keyword, appends the start of every non-overlapping
        /// occurrence together with that keyword. With "abcab" and keywords b then a, indexes are
        /// 1, 4, 0, 3 and the matched keywords are b, b, a, a. Occurrences of different keywords
        /// may overlap, since each keyword is searched on its own.
        /// </summary>
        private List<int> GetIndexs(string value, string[] keywords, bool[] containsWords, ref List<string> acceptKeyWords)
        {
            if (keywords == null || keywords.Length == 0) return new List<int>();
            // The output list is emptied first so its entries line up one-to-one with the returned
            // indexes.
            acceptKeyWords.Clear();
            List<int> indexList = new List<int>();
            //类似给Xml标签搜索字串
            for (int j = 0; j < keywords.Length; j++)
            {
                if (containsWords[j] && keywords[j].Length > 0)
                {
                    string keyword = keywords[j];
                    int index = value.IndexOf(keyword);
                    if (index != -1)
                    {
                        indexList.Add(index);
                        acceptKeyWords.Add(keyword);
                        while (index != -1)
                        {
                            // The search resumes just after the previous match, covering the rest
                            // of the string, so overlapping occurrences of the same keyword are
                            // skipped.
                            index = value.IndexOf(keyword, index + keyword.Length, value.Length - index - keyword.Length);
                            if (index != -1)
                            {
                                indexList.Add(index);
                                acceptKeyWords.Add(keyword);
                            }
                        }
                    }
                }
            }
            return indexList;
        }
    }
}
