/*
 * Reads print settings, page counts and text from XPS files, and can strip a text watermark by
 * writing every page into a new package that then replaces the source file. Each method opens its
 * own read-only document and closes it before a normal return; the methods share no state. The
 * read helpers catch every exception and fall back to a fixed value (-1 pages, 1 copy, duplex
 * value 1, empty text), so a copy count or duplex value of 1 may mean the read failed. ClearWater
 * returns false on any error and overwrites the source only after every page has been written.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Xps.Packaging;
using System.Windows.Documents;
using System.IO;
using System.Windows.Xps;
using System.IO.Packaging;
using System.Windows.Markup;
using System.Windows.Media;
using System.Printing;
using System.Windows;
using System.Xml;
using GARVAREN.Print;


namespace GARVAREN.XPS
{
    /// <summary>
    /// Holds only static methods and no fields, so the calls need no setup and can come in any
    /// order.
    /// </summary>
    public class XpsDocUtils
    {
        /// <summary>
        /// 清除水印
        /// 仅适合水印为文本的
        /// </summary>
        /// <param name="sourceFile">待清除的文档路径</param>
        /// <param name="isTopLevel">水印是否在内容上面，与XpsTextWater.AddFontWater相同</param>
        public static bool ClearWater(string sourceFile, bool isTopLevel)
        {
            // These are declared outside the try so that the finally block can close them and
            // remove the temp file whichever path is taken.
            string saveXPSPath = null;
            XpsDocument m_XpsDoc = null;
            Package package = null;
            try
            {
                Guid guid = Guid.NewGuid();
                string guidResult = guid.ToString();
                // The temp name is a relative path, so the file lands in the process's current
                // working directory; the GUID keeps concurrent calls from writing to the same
                // file.
                saveXPSPath = string.Format("temp{0}.xps", guidResult);
                m_XpsDoc = new XpsDocument(sourceFile, FileAccess.Read);
                FixedDocumentSequence m_fds = m_XpsDoc.GetFixedDocumentSequence();
                package = Package.Open(saveXPSPath, FileMode.Create);
                XpsDocument m_newXpsDoc = new XpsDocument(package);

                XpsDocumentWriter m_xdw = XpsDocument.CreateXpsDocumentWriter(m_newXpsDoc);

                IXpsFixedDocumentSequenceReader m_xdsr = m_XpsDoc.FixedDocumentSequenceReader;
                PrintTicket print = m_xdsr.PrintTicket;
                // The source's sequence-level ticket serves as both the sequence and the document
                // ticket of the collator, so the output keeps the source's job settings.
                var m_scwt = m_xdw.CreateVisualsCollator(m_xdsr.PrintTicket, m_xdsr.PrintTicket);
                foreach (DocumentReference m_docRef in m_fds.References)
                {
                    // Passing false reuses an already parsed document rather than forcing a
                    // reload; GetPageRoot below does the same for each page.
                    FixedDocument m_fd = m_docRef.GetDocument(false);
                    foreach (PageContent m_pageContent in m_fd.Pages)
                    {
                        FixedPage m_fp = m_pageContent.GetPageRoot(false);
                        double width = m_fp.Width;
                        double height = m_fp.Height;

                        Size pageSize = new Size(width, height);
                        // Measuring and arranging at the page's own size gives the FixedPage a
                        // layout before it is written out as a visual.
                        m_fp.Measure(pageSize);
                        m_fp.Arrange(new Rect(new Point(0, 0), pageSize));
                        // XpsTextWater draws the text watermark last when it is on top and first
                        // otherwise, so that child is removed. A page with no children throws
                        // here, so the call returns false and the source is not overwritten.
                        m_fp.Children.RemoveAt(isTopLevel ? m_fp.Children.Count - 1 : 0);
                        m_fp.UpdateLayout();
                        ContainerVisual cv = new ContainerVisual();
                        // The collator writes visuals, so each page is wrapped in a
                        // ContainerVisual.
                        cv.Children.Add(m_fp);
                        if (print != null)
                        {
                            // The media size is rebuilt from the ticket's own name, width and
                            // height. If any of these is missing, Nullable.Value throws and the
                            // whole call returns false. The same ticket object is reused for every
                            // page.
                            PageMediaSize size = new PageMediaSize(print.PageMediaSize.PageMediaSizeName.Value, print.PageMediaSize.Width.Value, print.PageMediaSize.Height.Value);
                            print.PageMediaSize = size;
                            m_scwt.Write(cv, print);
                        }
                        else
                        {
                            m_scwt.Write(cv);
                        }
                    }
                }
                // The temp package is closed before the copy so that the file is complete. The
                // source is closed so that it is no longer held open when it is overwritten.
                m_scwt.EndBatchWrite();
                package.Close();
                m_XpsDoc.Close();

                File.Copy(saveXPSPath, sourceFile, true);
                File.Delete(saveXPSPath);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Cleanup repeats the closes and deletes a temp file that an error left behind.
                // Errors here are swallowed so they cannot replace the value already being
                // returned.
                try
                {
                    if (package != null) package.Close();
                    if (m_XpsDoc != null) m_XpsDoc.Close();
                    if (saveXPSPath != null && File.Exists(saveXPSPath)) File.Delete(saveXPSPath);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// 获取文档的页数
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static int GetDocumentCount(string strPath)
        {
            // -1 is the failure value. It is also kept when the document or its ticket cannot be
            // read.
            int count = -1;
            try
            {
                XpsDocument m_xpsdoc = new XpsDocument(strPath, FileAccess.Read);
                FixedDocumentSequence m_fds = m_xpsdoc.GetFixedDocumentSequence();

                // PageCount covers all documents in the sequence, not just the first.
                count = m_fds.DocumentPaginator.PageCount;

                PrintTicket printTicket = m_xpsdoc.FixedDocumentSequenceReader.PrintTicket;
                LogHelper.WriteLog("Count = " + count.ToString());
                LogHelper.WriteLog("mySettings.PagesPerSheet = " + printTicket.PagesPerSheet );

                // Pages are turned into sheets, rounding up: 7 pages at 2 per sheet gives 7/2+1 =
                // 4, and 8 pages gives 4. A null PagesPerSheet compares false here and leaves the
                // page count unchanged.
                if (printTicket.PagesPerSheet > 1)
                {
                    if (count % printTicket.PagesPerSheet > 0)
                    {
                        count = count / printTicket.PagesPerSheet.Value + 1;
                    }
                    else
                    {
                        count = count / printTicket.PagesPerSheet.Value;
                    }
                }

                m_xpsdoc.Close();
            }
            catch
            {
                count = -1;
            }

            return count;
        }


        /// <summary>
        /// 获取文档打印的份数
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static int GetDocumentCopies(string strPath)
        {
            // 1 is returned when the ticket has no copy count or reading fails.
            int result = 1;
            try
            {
                XpsDocument m_xpsdoc = new XpsDocument(strPath, FileAccess.Read);
                IXpsFixedDocumentSequenceReader reader = m_xpsdoc.FixedDocumentSequenceReader;
                // A document without a sequence-level ticket throws here and falls back to 1.
                if (reader != null && reader.PrintTicket.CopyCount.HasValue)
                    result = reader.PrintTicket.CopyCount.Value;
                m_xpsdoc.Close();   

            }catch(Exception e)
            {
                LogHelper.WriteLog(e.Message);
                result = 1;
            }

            return result;
        }
        /// <summary>
        /// 获取文档打印的单双面
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static int GetDocumentDuplexing(string strPath)
        {
            // Callers receive the numeric value of the ticket's Duplexing enum. 1 is returned when
            // the value is absent or reading fails.
            int result = 1;//获取文档的单双面
            try
            {
                XpsDocument m_xpsdoc = new XpsDocument(strPath, FileAccess.Read);
                IXpsFixedDocumentSequenceReader reader = m_xpsdoc.FixedDocumentSequenceReader;
                if (reader != null && reader.PrintTicket.Duplexing.HasValue)
                    if(reader.PrintTicket.Duplexing.HasValue)
                        result =(int)reader.PrintTicket.Duplexing.Value;
                m_xpsdoc.Close();

            }
            catch(Exception e)
            {
                LogHelper.WriteLog(e.Message);
                result = 1;
            }

            // The final value is logged even when it is the fallback.
            LogHelper.WriteLog(string.Format("获取文档的单双面：{0} ",result));
            return result;
        }


        /// <summary>
        /// XPS文档的转成Txt
        /// </summary>
        /// <param name="strXpsPath">XPS文档的路径</param>
        /// <returns></returns>
        public static String XpsToText(String strXpsPath)
        {
            try
            {
                // A missing file returns an empty string without logging.
                if (!File.Exists(strXpsPath))
                {
                    return "";
                }
                String resultText = "";                         // XPS被转换后的内容
                XpsDocument xpsDocument = new XpsDocument(strXpsPath, FileAccess.Read);
                IXpsFixedDocumentSequenceReader fdSqReader = xpsDocument.FixedDocumentSequenceReader;
                // Only the first FixedDocument is read. An empty sequence throws here and leads to
                // the logged empty result.
                IXpsFixedDocumentReader fdReader = fdSqReader.FixedDocuments[0];// 只读取第一个文档
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < fdReader.FixedPages.Count; i++)
                {
                    IXpsFixedPageReader pageReader = fdReader.FixedPages[i];
                    XmlReader xmlReader = pageReader.XmlReader;
                    if (null != xmlReader)
                    {//读取节点
                        while (xmlReader.Read())
                        {
                            // Text comes only from the UnicodeString attribute of elements named
                            // exactly Glyphs, with no namespace prefix, read in page and document
                            // order.
                            if (xmlReader.Name == "Glyphs")
                            {
                                if (xmlReader.HasAttributes)
                                {
                                    if (null != xmlReader.GetAttribute("UnicodeString"))
                                    {
                                        sb.Append(xmlReader.GetAttribute("UnicodeString"));
                                        // AppendLine("\n") writes the "\n" and then
                                        // Environment.NewLine, so each glyph run is followed by a
                                        // blank line.
                                        sb.AppendLine("\n");
                                    }
                                }
                            }
                        }
                    }
                }
                resultText = sb.ToString();
                xpsDocument.Close();
                return resultText;
            }
            catch
            {
                // Any failure, such as a corrupt package, ends in an empty string, the same result
                // as a document with no text.
                GARVAREN.Print.LogHelper.WriteLog("从XPS获取文本失败!");
            }
            return "";
        }
    }
}
