/*
 * Highlights a keyword in an XPS file and overwrites that file with the result. Hightlgiht walks
 * every fixed page depth-first. For each Glyphs run whose text contains the keyword, it builds a
 * coloured copy of just the keyword's glyphs and adds it next to the original run, so the keyword
 * is drawn again on top in the new colour. Each page is then written through a visuals collator
 * into a temporary package, which finally replaces the input. The method returns true on success
 * and false if anything throws.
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
    class XPSHighlightTest
    {

        /// <summary>
        /// Only text, origin, font, style simulations, glyph indices and fill are copied; any other
        /// property of the source, such as a transform or clip, is left at its default on dest.
        /// </summary>
        private static void copyGlyphs(Glyphs scr, Glyphs dest)
        {
            dest.UnicodeString = scr.UnicodeString;
            dest.OriginX = scr.OriginX;
            dest.OriginY = scr.OriginY;
            dest.FontRenderingEmSize = scr.FontRenderingEmSize;
            dest.FontUri = scr.FontUri;
            dest.StyleSimulations = scr.StyleSimulations;
            dest.Indices = scr.Indices;
            dest.Fill = scr.Fill;
        }

         //<summary>
         //高亮XPS文件中的关键字
         //</summary>
         //<param name="inFileName">XPS文件名称</param>
         //<param name="keyWord">关键字</param>
        public static bool Hightlgiht(string inFileName, string keyWord, System.Drawing.Color color)
        {

            // Every step, including the final file replacement, runs inside this try, so any
            // exception (a null keyWord or a run with no Indices, for example) becomes a false
            // return.
            try
            {
                bool isLandscape = true;
                Guid guid = Guid.NewGuid();
                String str = guid.ToString();
                // Output goes to a GUID-named file in the current working directory, so the input
                // stays open for reading while the new package is written.
                String fileName = string.Format("temp{0}.xps", str);

                //打开XPS文档,并获取相关信息
                XpsDocument xpsDoc = new XpsDocument(inFileName, FileAccess.Read);
                FixedDocumentSequence inDocSeq = xpsDoc.GetFixedDocumentSequence();// 获取文档

                //创建新XPS文档，文档写入器，写入器收集器
                Package xpsPackage = Package.Open(fileName, FileMode.Create);
                XpsDocument savedXpsDoc = new XpsDocument(xpsPackage);
                XpsDocumentWriter xpsSW = XpsDocument.CreateXpsDocumentWriter(savedXpsDoc);
                IXpsFixedDocumentSequenceReader xpsFixDocSeqReader = xpsDoc.FixedDocumentSequenceReader;
                // The sequence-level print ticket may be null; when present, this one object is
                // shared by every page and modified for each page below.
                PrintTicket pt = xpsFixDocSeqReader.PrintTicket;
                SerializerWriterCollator serialCollator = xpsSW.CreateVisualsCollator(xpsFixDocSeqReader.PrintTicket,
                    xpsFixDocSeqReader.PrintTicket);

                double iWidth = 0;
                double iHeight = 0;
                // Pages are processed and written one at a time in document order, so the output
                // keeps the input's page order.
                foreach (DocumentReference pageRef in inDocSeq.References) //对文档的每一页进行处理。
                {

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
                        // An explicit stack drives a depth-first walk: children of the FixedPage
                        // and of every Panel are pushed, so glyphs nested inside canvases are
                        // reached too.
                        Stack<UIElement> pageElements = new Stack<UIElement>();
                        pageElements.Push(fixedPage);
                        while (pageElements.Count > 0)
                        {
                            UIElement ele = pageElements.Pop();
                            Glyphs glyphs = ele as Glyphs;
                            if (glyphs != null)
                            {
                                String text = glyphs.UnicodeString;//获取glyph上文字
                                // Only the first occurrence in each Glyphs run is highlighted;
                                // later matches in the same run are left as they are.
                                int index = glyphs.UnicodeString.IndexOf(keyWord); //获取在此glyph中是否包括关键字
                                if (index != -1)
                                {
                                    //处理glyph,使关键字变色

                                    Glyphs firstPartGlyphs = new Glyphs();
                                    Glyphs secondPartGlyphs = new Glyphs();
                                    Glyphs keyWordGlyphs = new Glyphs();

                                    copyGlyphs(glyphs, firstPartGlyphs);//复制3份Glyph
                                    copyGlyphs(glyphs, secondPartGlyphs);
                                    copyGlyphs(glyphs, keyWordGlyphs);
                                    // The keyword's x offset is the sum of the advance widths
                                    // before it. For example, with text "abcdef" and keyword "cd",
                                    // index is 2, so the offset is advances[0] + advances[1],
                                    // added to the run's OriginX.
                                    IList<double> advances = glyphs.ToGlyphRun().AdvanceWidths;
                                    double keyWordOffsetX = 0;
                                    for (int k = 0; k < index && k < advances.Count; k++)
                                    {
                                        keyWordOffsetX += advances[k];
                                    }
                                    keyWordGlyphs.OriginX = glyphs.OriginX + keyWordOffsetX;
                                    // Indices entries are separated by ';', and the loop below
                                    // assigns entry j to character j.
                                    String[] indices = keyWordGlyphs.Indices.Split(';');


                                    String firstPartStr = text.Substring(0, index);//分解glyph文字
                                    int firstPartStrLength = index;
                                    int secondPartStrLength = text.Length - index - keyWord.Length;
                                    int keyWordStrLenght = index + keyWord.Length;
                                    // In the example, the tail starts at 2 + 2 = 4 and has length
                                    // 6 - 2 - 2 = 2, which gives "ef".
                                    String secondPartStr = text.Substring(keyWordStrLenght, text.Length - index - keyWord.Length);

                                    String reConstructStr = firstPartStr + keyWord + secondPartStr;//重组为原始string

                                    StringBuilder newKeyWordIdxStr = new StringBuilder();//分解glyph对象index属性值
                                    int keyWordIndex = index;
                                    int secondPartBeginIndex = index + keyWord.Length;
                                    StringBuilder firstPartIndexStr = new StringBuilder();
                                    StringBuilder secondPartStrIndexStr = new StringBuilder();
                                    StringBuilder keyWordIndexStr = new StringBuilder();
                                    

                                    firstPartGlyphs.UnicodeString = firstPartStr;//设置新的3个Gylphs对象
                                    secondPartGlyphs.UnicodeString = secondPartStr;
                                    keyWordGlyphs.UnicodeString = keyWord;
                                    // Builds the WPF brush channel by channel from the
                                    // System.Drawing colour, keeping its alpha.
                                    Brush newBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B));

                                    // Splits the index entries by position. In the "abcdef"/"cd"
                                    // example, entries 0–1 go to the first part and entries from 4
                                    // on go to the second. Entry 2 goes to the keyword whole,
                                    // followed by ';'. Entry 3, the keyword's last, keeps only the
                                    // glyph index before its first ',', so the keyword's Indices
                                    // ends without a separator or an explicit advance.
                                    for (int j = 0; j < indices.Length; j++)
                                    {
                                        if (j < keyWordIndex)
                                        {
                                            firstPartIndexStr.Append(indices[j]);

                                        }
                                        else if (j >= secondPartBeginIndex)
                                        {
                                            secondPartStrIndexStr.Append(indices[j]);

                                        }
                                        else
                                        {
                                            if (j == secondPartBeginIndex - 1)
                                            {
                                                keyWordIndexStr.Append(indices[j].Split(',')[0]);//处理最后依次关键字
                                            }
                                            else
                                            {
                                                keyWordIndexStr.Append(indices[j]);
                                                keyWordIndexStr.Append(';');
                                            }
                                        }
                                    }
                                    firstPartGlyphs.Indices = firstPartIndexStr.ToString();
                                    secondPartGlyphs.Indices = secondPartStrIndexStr.ToString();
                                    keyWordGlyphs.Indices = keyWordIndexStr.ToString();
                                    keyWordGlyphs.Fill = newBrush;
                                    // The keyword copy joins the original run's Canvas so it
                                    // shares that coordinate space; without a Canvas parent it
                                    // goes onto the page. The parent's children were already
                                    // pushed, so the walk never visits the new copy.
                                    Canvas canvasParent = glyphs.Parent as Canvas;
                                    if (canvasParent != null)
                                    {
                                        canvasParent.Children.Add(keyWordGlyphs);
                                    }
                                    else
                                    {
                                        fixedPage.Children.Add(keyWordGlyphs);
                                    }

                                }

                            }
                            FixedPage page1 = ele as FixedPage;
                            Panel panel = ele as Panel;
                            if (page1 != null)
                            {
                                foreach (UIElement child in page1.Children)
                                {
                                    pageElements.Push(child);
                                }
                            }
                            if (panel != null)
                            {
                                foreach (UIElement child in panel.Children)
                                {
                                    pageElements.Push(child);
                                }
                            }
                        }
                        // Lays out the modified page and wraps it in a ContainerVisual, the form
                        // the collator writes.
                        fixedPage.UpdateLayout();
                        ContainerVisual container = new ContainerVisual();
                        container.Children.Add(fixedPage);


                        // With a ticket, each page is written with an orientation taken from its
                        // own size; without one, the page is written with no ticket.
                        if (pt != null)
                        {
                            System.Printing.PageMediaSize size = new System.Printing.PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value, pt.PageMediaSize.Width.Value, pt.PageMediaSize.Height.Value);
                            // A page wider than it is tall, such as 1056 by 816, is marked
                            // Landscape with a media size of 1056 by 816 taken from the page;
                            // otherwise the ticket's own media size is kept and marked Portrait.
                            if (height < width)
                            {
                                // Each landscape page is written as Landscape with its own size.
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
                // Ends the collator's writing before the package is closed, so every page is in
                // the temporary file before it is copied.
                serialCollator.EndBatchWrite();

                //关闭XPS文档
                xpsPackage.Close();
                xpsDoc.Close();
                // The input is overwritten only at this point, after the output is closed, so if
                // anything fails earlier the original file is left as it was; the temporary copy
                // is then deleted.
                System.IO.File.Copy(fileName, inFileName, true);
                System.IO.File.Delete(fileName);
            }
            catch
            {
                // Callers get only false; the exception itself is discarded.
                return false;
            }
           
            return true;
        }

    }
}
