/*
 * Overrides only the PCL path of Default.PDLParser; PostScript and XPS parsing are inherited. The
 * override reads the same PJL keys with the same patterns and fallbacks. It has no try/catch, so
 * I/O, seek and number-conversion errors reach the caller instead of producing a null ticket. The
 * base helpers are private and not reachable here, so this class holds its own GetRegexValue and
 * an inline copy of the paper-name mapping.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Xps.Packaging;
using System.Printing;
using System.Text.RegularExpressions;

namespace GARVAREN.Printing.KM
{
    public class PDLParser : GARVAREN.Printing.Default.PDLParser, iPDLParser
    {
        /// <summary>
        /// The base limit fields are private, so this override uses its own copies with the same
        /// 8192-byte head and 128-byte tail.
        /// </summary>
        private int PCLFileHeadLength = 8192;
        private int PCLFileEndLength = 128;

        public override GARVAREN_PrintTicket GetPrintTickeFromPCL(FileInfo pcl)
        {
            GARVAREN_PrintTicket ticket = new GARVAREN_PrintTicket();
            ticket.SystemPrintTicket = new PrintTicket();

            string headContent = "";
            string endContent = "";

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
                headContent = Encoding.UTF8.GetString(head);

                //读取尾部
                int iEndLenth = PCLFileEndLength;
                byte[] end = new byte[iEndLenth];
                // A file shorter than 128 bytes makes this Seek throw, and with no catch the
                // IOException leaves the method.
                aFile.Seek(-PCLFileEndLength, SeekOrigin.End);
                int endLen = aFile.Read(end, 0, PCLFileEndLength);
                endContent = Encoding.UTF8.GetString(end);
            }

            //解析首页
            string sCount = GetRegexValue(@"PJL\s+SET\s+QTY\s*=\s*(?<res>.+)\s+", headContent);
            if (sCount != "")
            {
                // A QTY value that is not an integer makes Convert.ToInt32 throw out of this
                // method.
                ticket.SystemPrintTicket.CopyCount = Convert.ToInt32(sCount);
            }
            else
            {
                ticket.SystemPrintTicket.CopyCount = 1;
            }

            string sPageMediaSize = GetRegexValue(@"PAPER\s*=\s*(?<res>.+)\s+", headContent);

            // Uses the same mapping as the base SetPageMediaSize: 'A4' becomes ISOA4, 'B5' becomes
            // JISB5, and names that Enum.Parse rejects leave the size unset.
            if (sPageMediaSize != "")
            {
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
                    ticket.SystemPrintTicket.PageMediaSize = new PageMediaSize((PageMediaSizeName)Enum.Parse(typeof(PageMediaSizeName), sPageMediaSize));
                }
                catch
                {
                }
            }

            String sDup = GetRegexValue(@"DUPLEX\s*=\s*(?<res>.+)\s+", headContent); ;
            if (sDup != "")
            {
                // Only ON, in any letter case, gives long-edge duplex.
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
                // When no ORIENTATION is found, the ticket takes PJL's default, portrait.
                ticket.SystemPrintTicket.PageOrientation = PageOrientation.Portrait;
            }

            return ticket;
        }

        /// <summary>
        /// Follows the same rule as the base helper: the trimmed 'res' group of the last
        /// case-insensitive match, or an empty string when nothing matches or the pattern fails.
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
