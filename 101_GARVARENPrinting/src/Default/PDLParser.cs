/*
 * Builds a GARVAREN_PrintTicket from a job file in PCL, PostScript or XPS form. The PCL and
 * PostScript paths decode a bounded head and a 128-byte tail of the file as UTF-8 text. They pull
 * each setting out with GetRegexValue, map it onto the wrapped PrintTicket with a fallback when it
 * is absent, and pass paper names through SetPageMediaSize. The XPS path copies settings from the
 * document's own print ticket instead. Each public method is virtual and returns null when any
 * exception occurs.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Xps.Packaging;
using System.Printing;
using System.Text.RegularExpressions;

namespace GARVAREN.Printing.Default
{
    public class PDLParser : iPDLParser
    {
        /// <summary>
        /// Head scan limit for PCL; a file smaller than this is read whole.
        /// </summary>
        private int PCLFileHeadLength = 8192;
        private int PCLFileEndLength = 128;

        /// <summary>
        /// PostScript heads are scanned much further than PCL heads; the tail is still 128 bytes.
        /// </summary>
        private int PSFileHeadLength = 681984;
        private int PSFileEndLength = 128;

        /// <summary>
        /// Absent PJL keys fall back to 1 copy, one-sided, monochrome and portrait, while paper
        /// stays unset, and NumberOfPages is not touched. A non-numeric QTY makes Convert.ToInt32
        /// throw, which ends in a null return.
        /// </summary>
        public virtual GARVAREN_PrintTicket GetPrintTickeFromPCL(FileInfo pcl)
        {
            try
            {
                GARVAREN_PrintTicket ticket = new GARVAREN_PrintTicket();
                ticket.SystemPrintTicket = new PrintTicket();

                string headContent="";
                string endContent="";

                //读取头部
                using (FileStream aFile = new FileStream(pcl.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    int iHeadLenth;
                    if ((int)aFile.Length > PCLFileHeadLength)
                        iHeadLenth = PCLFileHeadLength;
                    else
                        iHeadLenth = (int)aFile.Length;

                    byte[] head = new byte[iHeadLenth];
                    int headLen = aFile.Read(head, 0, iHeadLenth);
                    // Invalid UTF-8 in binary PCL becomes replacement characters, but the ASCII
                    // PJL lines remain matchable.
                    headContent = Encoding.UTF8.GetString(head);

                    //读取尾部
                    int iEndLenth = PCLFileEndLength;
                    byte[] end = new byte[iEndLenth];
                    // A file shorter than 128 bytes makes this Seek throw, so the method returns
                    // null for it.
                    aFile.Seek(-PCLFileEndLength, SeekOrigin.End);
                    int endLen = aFile.Read(end, 0, PCLFileEndLength);
                    endContent = Encoding.UTF8.GetString(end);
                }

                //解析首页
                string sCount = GetRegexValue(@"PJL\s+SET\s+QTY\s*=\s*(?<res>.+)\s+", headContent);
                if (sCount != "")
                {
                    ticket.SystemPrintTicket.CopyCount = Convert.ToInt32(sCount);
                }
                else
                {
                    ticket.SystemPrintTicket.CopyCount = 1;
                }

                string sPageMediaSize = GetRegexValue(@"PAPER\s*=\s*(?<res>.+)\s+", headContent);

                SetPageMediaSize(ticket, sPageMediaSize);

                    String sDup = GetRegexValue(@"DUPLEX\s*=\s*(?<res>.+)\s+", headContent); ;
                    if (sDup != "")
                    {
                        // Only ON, compared case-insensitively, gives long-edge duplex; any other
                        // value is one-sided.
                        if (sDup.ToLower() == "ON".ToLower())
                            ticket.SystemPrintTicket.Duplexing = Duplexing.TwoSidedLongEdge;
                        else
                            ticket.SystemPrintTicket.Duplexing = Duplexing.OneSided;
                    }
                    else
                    {
                        ticket.SystemPrintTicket.Duplexing = Duplexing.OneSided;
                    }

                string sOutputColor = GetRegexValue(@"DRIVERCOLORSELECT\s*=\s*(?<res>.+)\s+", headContent);
                if (sOutputColor != "")
                {
                    // Only Color in any letter case selects colour; any other value is monochrome.
                    if (sOutputColor.ToLower() == "Color".ToLower())
                        ticket.SystemPrintTicket.OutputColor = OutputColor.Color;
                    else
                        ticket.SystemPrintTicket.OutputColor = OutputColor.Monochrome;
                }
                else
                {
                    ticket.SystemPrintTicket.OutputColor = OutputColor.Monochrome;
                }

                string sOri = GetRegexValue(@"ORIENTATION\s*=\s*(?<res>.+)\s+", headContent);
                if (sOri != "")
                {
                    if (sOri.ToLower() == "Landscape".ToLower())
                        ticket.SystemPrintTicket.PageOrientation = PageOrientation.Landscape;
                    else
                        ticket.SystemPrintTicket.PageOrientation = PageOrientation.Portrait;
                }
                else
                {
                    // When ORIENTATION is absent, the ticket takes PJL's default, portrait.
                    ticket.SystemPrintTicket.PageOrientation = PageOrientation.Portrait;
                }

                return ticket;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the PCL path, this one also sets NumberOfPages from the tail, and its fallbacks
        /// differ. A missing orientation becomes landscape, while a missing colour setting or an
        /// unrecognised duplex value leaves that field as the new ticket had it.
        /// </summary>
        public virtual GARVAREN_PrintTicket GetPrintTickeFromPS(FileInfo ps)
        {
            try
            {
                GARVAREN_PrintTicket ticket = new GARVAREN_PrintTicket();
                ticket.SystemPrintTicket = new PrintTicket();

                string headContent;
                string endContent;

                //读取头部
                using (FileStream aFile = new FileStream(ps.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    int iHeadLenth;
                    if ((int)aFile.Length > PSFileHeadLength)
                        iHeadLenth = PSFileHeadLength;
                    else
                        iHeadLenth = (int)aFile.Length;

                    byte[] head = new byte[iHeadLenth];
                    int headLen = aFile.Read(head, 0, iHeadLenth);
                    headContent = Encoding.UTF8.GetString(head);

                    //读取尾部
                    int iEndLenth = PSFileEndLength;
                    byte[] end = new byte[iEndLenth];
                    aFile.Seek(-PSFileEndLength, SeekOrigin.End);
                    int endLen = aFile.Read(end, 0, PSFileEndLength);
                    endContent = Encoding.UTF8.GetString(end);
                }

                //解析首页
                string sCount = GetRegexValue("%%\\w+:\\s*NumCopies\\s+(?<res>[0-9]*)\\s*", headContent);
                if (sCount != "")
                {
                    ticket.SystemPrintTicket.CopyCount = Convert.ToInt32(sCount);
                }
                else
                {
                    ticket.SystemPrintTicket.CopyCount = 1;
                }
                
                // '%%BeginFeature: *PageSize A4' gives the single token 'A4', which later becomes
                // ISOA4.
                string sPageMediaSize = GetRegexValue("%%\\w+:\\s*\\*PageSize\\s*(?<res>\\S+)\\s", headContent);
                SetPageMediaSize(ticket, sPageMediaSize);

                string sDup = GetRegexValue("%%\\w+:\\s*\\*Duplex\\s*(?<res>\\S+)\\s", headContent);
                if (sDup != "")
                {
                    // A found value other than DuplexNoTumble or DuplexTumble, such as None, fails
                    // both tests and leaves Duplexing unset.
                    if (sDup.ToLower() == "DuplexNoTumble".ToLower())
                        ticket.SystemPrintTicket.Duplexing = Duplexing.TwoSidedLongEdge;
                    if (sDup.ToLower() == "DuplexTumble".ToLower())
                        ticket.SystemPrintTicket.Duplexing = Duplexing.TwoSidedShortEdge;
                }
                else
                {
                    ticket.SystemPrintTicket.Duplexing = Duplexing.OneSided;
                }
                
                // Only the name Color selects colour, so '/ProcessColorModel /DeviceCMYK' gives
                // Grayscale; with no match, OutputColor is not set.
                string sOutputColor = GetRegexValue("/ProcessColorModel\\s*/(?<res>\\w+)\\s?", headContent);

                if (!string.IsNullOrEmpty(sOutputColor))
                {
                    if (sOutputColor.ToUpper() == "COLOR".ToUpper())
                        ticket.SystemPrintTicket.OutputColor = OutputColor.Color;
                    else
                        ticket.SystemPrintTicket.OutputColor = OutputColor.Grayscale;
                }
                
                string sOri = GetRegexValue("%%Orientation:\\s*(?<res>\\S+)\\s", headContent);
                if (sOri != "")
                {
                    if (sOri.ToLower() == "Landscape".ToLower())
                        ticket.SystemPrintTicket.PageOrientation = PageOrientation.Landscape;
                    else
                        ticket.SystemPrintTicket.PageOrientation = PageOrientation.Portrait;
                }
                else
                {
                    ticket.SystemPrintTicket.PageOrientation = PageOrientation.Landscape;
                }

                // Only the tail is searched: '%%Pages: 12' near the end gives 12, and a header
                // '%%Pages: (atend)' is never seen here. No match gives -1.
                string sPages = GetRegexValue("%%Pages:\\s*(?<res>[0-9]+)\\s", endContent);
                if (sPages != "")
                {
                    ticket.NumberOfPages = Convert.ToInt32(sPages);
                }
                else
                {
                    ticket.NumberOfPages = -1;
                }
                return ticket;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Any exception, from opening the package to reading its ticket, returns null; the finally
        /// block closes the document first.
        /// </summary>
        public virtual GARVAREN_PrintTicket GetPrintTickeFromXPS(FileInfo xps)
        {
            try
            {
                GARVAREN_PrintTicket ticket = new GARVAREN_PrintTicket();
                ticket.SystemPrintTicket = new PrintTicket();

                XpsDocument xpsDocument = new XpsDocument(xps.FullName, System.IO.FileAccess.Read);
                try
                {
                if (xpsDocument.FixedDocumentSequenceReader != null)
                {
                    PrintTicket pt = xpsDocument.FixedDocumentSequenceReader.PrintTicket;
                    // 0, a negative value or no value gives 1 copy; 3 stays 3.
                    if ((pt.CopyCount.HasValue && pt.CopyCount >= 1) == true)
                        ticket.SystemPrintTicket.CopyCount = pt.CopyCount;
                    else
                        ticket.SystemPrintTicket.CopyCount = 1;

                    ticket.SystemPrintTicket.Duplexing = pt.Duplexing;
                    // Color is kept, and Monochrome, Grayscale or no value becomes Grayscale.
                    // Orientation below likewise keeps only Portrait and turns anything else into
                    // Landscape.
                    if (pt.OutputColor == OutputColor.Color)
                        ticket.SystemPrintTicket.OutputColor = pt.OutputColor;
                    else
                        ticket.SystemPrintTicket.OutputColor = OutputColor.Grayscale;

                    if (pt.PageOrientation == PageOrientation.Portrait)
                        ticket.SystemPrintTicket.PageOrientation = pt.PageOrientation;
                    else
                        ticket.SystemPrintTicket.PageOrientation = PageOrientation.Landscape;

                    // Adds the FixedPages count of every fixed document, so documents of 3 and 4
                    // pages add 7. A total of zero or less becomes 1.
                    for (int i = 0; i < xpsDocument.FixedDocumentSequenceReader.FixedDocuments.Count; i++)
                    {
                        ticket.NumberOfPages += xpsDocument.FixedDocumentSequenceReader.FixedDocuments[i].FixedPages.Count;
                    }
                    if (!(ticket.NumberOfPages > 0))
                        ticket.NumberOfPages = 1;
                    // Only the size name is copied. If the source ticket has no named size,
                    // reading it throws and the method returns null.
                    ticket.SystemPrintTicket.PageMediaSize = new PageMediaSize(pt.PageMediaSize.PageMediaSizeName.Value);
                }
                }
                finally
                {
                    xpsDocument.Close();
                }
                return ticket;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Sets the ticket's PageMediaSize from a size name such as "A4" or "B5".
        /// </summary>
        private void SetPageMediaSize(GARVAREN_PrintTicket ticket, string sPageMediaSize)
        {
            // Empty input, meaning the key was not found, leaves the size untouched.
            if (sPageMediaSize != "")
            {
                // 'A4' becomes 'ISOA4' and 'B5' becomes 'JISB5'. The B test sees the already
                // prefixed string, but 'ISO' adds no B, so 'A4' is not prefixed twice.
                if (sPageMediaSize.Contains("A"))
                {
                    sPageMediaSize = "ISO" + sPageMediaSize;
                }
                if (sPageMediaSize.Contains("B"))
                {
                    sPageMediaSize = "JIS" + sPageMediaSize;
                }
                try
                {
                    // Enum.Parse here is case-sensitive, so 'a4', or a name with no matching
                    // member such as 'Letter', throws, and the empty catch leaves the size
                    // unchanged.
                    ticket.SystemPrintTicket.PageMediaSize = new PageMediaSize((PageMediaSizeName)Enum.Parse(typeof(PageMediaSizeName), sPageMediaSize));
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs a case-insensitive search and returns the trimmed 'res' group of the last match, so
        /// a later setting overrides an earlier one. No match or a bad pattern gives an empty
        /// string.
        /// </summary>
        private string GetRegexValue(string sRegex, string sContent)
        {
            try
            {
                Regex r = new Regex(sRegex, RegexOptions.IgnoreCase);
                MatchCollection mc = r.Matches(sContent);
                if (mc.Count > 0)
                {
                    return mc[mc.Count - 1].Groups["res"].Value.Trim();
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
    }
}
