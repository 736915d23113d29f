/*
 * Converts captured print-job files into PDF or plain text. The public entry points pick a
 * converter by job type. The PostScript and PCL paths, and the XPS-to-PDF path, start an external
 * program found under the application's base directory. That program gets quoted output and input
 * paths and a time limit, and the call reports success only if the output file then exists. XPS
 * text is instead read in-process: the text of each Glyphs element is taken, and glyph advance
 * widths are used to put spaces after widely spaced digits. The converters catch their own
 * exceptions and report failure as false.
 */
using System;
using System.IO;
using System.Xml.XPath;
using System.Diagnostics;
using System.Text;
using LogHelper;
using System.Windows.Xps.Serialization;
using System.Printing;
using System.Management;

using System.Collections.Generic;
using System.Xml;
using System.Windows.Xps.Packaging;
using System.IO.Packaging;
using System.Windows.Xps;

namespace GARVAREN.Printing
{
    /// <summary>
    /// Pairs a system PrintTicket with a page count; the brand parsers called from JobParser return
    /// this type, and the constructor starts with an empty ticket and zero pages.
    /// </summary>
    public class GARVAREN_PrintTicket
    {
        //打印票据
        public PrintTicket SystemPrintTicket;
        //页码
        public int NumberOfPages;
        public GARVAREN_PrintTicket()
        {
            SystemPrintTicket = new PrintTicket();
            NumberOfPages = 0;
        }
    }


    public class JobConvertor
    {
        /// <summary>
        /// Maps xps, ps and pcl each to one private converter; any other job type returns false
        /// without touching either path. The converters take the output path first, the reverse of
        /// this method's parameter order.
        /// </summary>
        static public bool Job2PDF(string jobPath, string pdfPath, JobType jobtype, PrinterBrand pb)
        {
            if (jobtype == JobType.xps)
            {
                return xps2pdf(pdfPath, jobPath);
            }
            else if (jobtype == JobType.ps)
            {
                return ps2pdf(pdfPath, jobPath);
            }
            else if (jobtype == JobType.pcl)
            {
                return Pcl2pdf(pdfPath, jobPath);
            }
            return false;
        }

        /// <summary>
        /// Same dispatch as Job2PDF but to the text converters; only the XPS case runs in-process.
        /// </summary>
        static public bool Job2Txt(string jobPath, string txtPath, JobType jobtype, PrinterBrand pb)
        {
            if (jobtype == JobType.xps)
            {
                return ConvertXps2Txt(txtPath, jobPath);
            }
            else if (jobtype == JobType.ps)
            {
                return ConvertPs2Txt(txtPath, jobPath);
            }
            else if (jobtype == JobType.pcl)
            {
                return ConvertPcl2Txt(txtPath, jobPath);
            }
            return false;
        }


        #region old
        static public FileInfo Job2Txt()
        {
            FileInfo file = new FileInfo("");
            return file;
        }
        static public FileInfo[] Job2Img()
        {
            return null;
        }
        #endregion

        /// <summary>
        /// Accepts null or any string without a double quote. Every converter wraps both paths in
        /// double quotes on the command line, so a quote inside a path would close the quoted
        /// argument early and split it into extra arguments; such paths are refused before any
        /// process starts.
        /// </summary>
        static private bool IsSafeArg(string s)
        {
            return s == null || s.IndexOf('"') < 0;
        }

        /// <summary>
        /// Runs GARVAREN.Convertor.exe from the base directory with pdfwrite arguments. It does not
        /// check first that the program exists; a missing program makes Process.Start throw, and
        /// the catch turns that into false.
        /// </summary>
        static private bool xps2pdf(string pdfPath, string raw_path)
        {
            try
            {
                if (!IsSafeArg(pdfPath) || !IsSafeArg(raw_path))
                    return false;

                string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GARVAREN.Convertor.exe");//转化软件
                string parms = "-dNOPAUSE -sDEVICE=pdfwrite -sOutputFile=\"";//参数
                parms += pdfPath + "\" \"" + raw_path + "\"";

                Process p = new Process();

                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.FileName = exe;
                p.StartInfo.UseShellExecute = false;
                // The output and error streams are redirected and read asynchronously, so the
                // child cannot stall on a full pipe while this method waits.
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.Arguments = parms;
                p.Start();
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                // Waits at most 900000 ms, which is 15 minutes. If the child is still running
                // then, reading ExitCode throws, so a timeout ends in the catch and returns false.
                p.WaitForExit(900000);
                int nExitCode = p.ExitCode;
                p.Close();

                // Success is judged only by whether a file exists at pdfPath afterwards.
                if (!File.Exists(pdfPath))
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Converts PostScript to PDF at 600 dpi with gswin32c.exe from add\gs\bin under the base
        /// directory; returns false at once if that program is missing.
        /// </summary>
        static private bool ps2pdf(string pdfPath, string raw_path)
        {
            try
            {
                if (!IsSafeArg(pdfPath) || !IsSafeArg(raw_path))
                    return false;

                string ps2pdfexe = AppDomain.CurrentDomain.BaseDirectory.ToString() + "add\\gs\\bin\\gswin32c.exe";
                if (!File.Exists(ps2pdfexe))
                {
                    return false;
                }

                // -dBATCH makes the interpreter exit after the input instead of waiting at a
                // prompt, and -dNOPAUSE stops it pausing between pages; without them the wait
                // below would run to its timeout. -q suppresses the startup banner.
                string parms = "-q -dNOPAUSE -dBATCH -dSAFER -r600 -sDEVICE=pdfwrite -sOutputFile=\"" + pdfPath + "\" \"" + raw_path + "\"";
                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo(ps2pdfexe);
                process.StartInfo = startInfo;
                process.StartInfo.Arguments = parms;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
                // Waits at most 3600000 ms, one hour; as in xps2pdf, a child still running makes
                // ExitCode throw, and the method returns false.
                process.WaitForExit(3600000);
                int nExitCode = process.ExitCode;
                process.Close();

                if (File.Exists(pdfPath))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Same flow as ps2pdf, but runs the PCL interpreter from the same folder and sets no
        /// resolution or quiet switch.
        /// </summary>
        static private bool Pcl2pdf(string pdfPath, string raw_path)
        {
            try
            {
                if (!IsSafeArg(pdfPath) || !IsSafeArg(raw_path))
                    return false;

                string Pcl2pdfexe = AppDomain.CurrentDomain.BaseDirectory.ToString() + "add\\gs\\bin\\gpcl6win32-9.19.exe";
                if (!File.Exists(Pcl2pdfexe))
                {
                    return false;
                }

                string parms = "-dNOPAUSE -dBATCH -dSAFER -sDEVICE=pdfwrite -sOutputFile=\"" + pdfPath + "\" \"" + raw_path + "\"";
                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo(Pcl2pdfexe);
                process.StartInfo = startInfo;
                process.StartInfo.Arguments = parms;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
                process.WaitForExit(3600000);
                int nExitCode = process.ExitCode;
                process.Close();

                if (File.Exists(pdfPath))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Extracts text from PostScript with the txtwrite device; success again means only that
        /// the text file exists after the run.
        /// </summary>
        static private bool ConvertPs2Txt(string sTxt, string sRaw)
        {
            try
            {
                if (!IsSafeArg(sTxt) || !IsSafeArg(sRaw))
                    return false;

                string psExe = AppDomain.CurrentDomain.BaseDirectory.ToString() + "add\\gs\\bin\\gswin32c.exe";
                if (!File.Exists(psExe))
                {
                    return false;
                }

                string parms = "-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=txtwrite -sOutputFile=\"" + sTxt + "\" \"" + sRaw + "\"";
                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo(psExe);
                process.StartInfo = startInfo;
                process.StartInfo.Arguments = parms;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
                process.WaitForExit(3600000);
                int nExitCode = process.ExitCode;
                process.Close();

                if (File.Exists(sTxt))
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// PCL counterpart of ConvertPs2Txt, using the PCL interpreter with the txtwrite device.
        /// </summary>
        static private bool ConvertPcl2Txt(string sTxt, string sRaw)
        {
            try
            {
                if (!IsSafeArg(sTxt) || !IsSafeArg(sRaw))
                    return false;

                string pclExe = AppDomain.CurrentDomain.BaseDirectory.ToString() + "add\\gs\\bin\\gpcl6win32-9.19.exe";
                if (!File.Exists(pclExe))
                {
                    return false;
                }

                string parms = "-dNOPAUSE -dBATCH -dSAFER -sDEVICE=txtwrite -sOutputFile=\"" + sTxt + "\" \"" + sRaw + "\"";
                Process process = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo(pclExe);
                process.StartInfo = startInfo;
                process.StartInfo.Arguments = parms;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                process.Start();
                process.WaitForExit(3600000);
                int nExitCode = process.ExitCode;
                process.Close();

                if (File.Exists(sTxt))
                    return true;
                else
                    return false;
            }
            catch 
            {
                return false;
            }
        }
        /// <summary>
        /// Only the first fixed document of the sequence is read. Its pages are walked in order,
        /// and every Glyphs element with a UnicodeString adds one line. maxPixel is the
        /// advance-width threshold above which InsertBlankToString puts a space after a digit.
        /// </summary>
        static private bool ConvertXps2Txt(string sTxt, string sRaw)
        {
            const int maxPixel = 100;

            try
            {
                XpsDocument doc = new XpsDocument(sRaw, FileAccess.Read);
                try
                {
                IXpsFixedDocumentSequenceReader docSeqReader = doc.FixedDocumentSequenceReader;
                // Index 0 throws if the sequence holds no document, and the outer catch turns that
                // into false.
                IXpsFixedDocumentReader docReader = docSeqReader.FixedDocuments[0];
                string strCopyCount = docReader.PrintTicket.CopyCount.ToString();
                StringBuilder sb = new StringBuilder();

                for (int n = 0; n < docReader.FixedPages.Count; n++)
                {
                    IXpsFixedPageReader pageReader = docReader.FixedPages[n];

                    XmlReader oXmlReader = pageReader.XmlReader;
                    if (oXmlReader != null)
                    {
                        int nLine = 0;
                        while (oXmlReader.Read())
                        {
                            if (oXmlReader.Name == "Glyphs")
                            {
                                // An end tag named Glyphs carries no attributes, so this check
                                // skips it.
                                if (oXmlReader.HasAttributes)
                                {
                                    if (oXmlReader.GetAttribute("UnicodeString") != null)
                                    {
                                        string strBuff = oXmlReader.GetAttribute("UnicodeString");

                                        string strIndices = oXmlReader.GetAttribute("Indices");

                                        if (strIndices != null)
                                        {
                                            int[] nIndices = GetIndicesArray(strIndices);
                                            // A single width leaves nothing to separate, so blanks
                                            // are inserted only when at least two advances were
                                            // parsed.
                                            if (nIndices.Length > 1)
                                            {
                                                strBuff = InsertBlankToString(strBuff, nIndices, maxPixel);
                                            }
                                        }
                                        // When blanks were inserted, whitespace-only runs come
                                        // back empty and are dropped here. Runs without an Indices
                                        // attribute are written as they are.
                                        if (strBuff != "") sb.AppendLine(strBuff);
                                    }
                                }
                            }
                            nLine++;
                        }
                    }
                }

                // The file is overwritten, not appended, and only after all pages were read, so a
                // failure while reading pages writes nothing.
                TextWriter tw = new StreamWriter(sTxt, false);
                tw.Write(sb.ToString());
                sb.Remove(0, sb.Length);
                tw.Close();
                }
                finally
                {
                    doc.Close();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #region 解析PDL为Txt文件过程中用到的一系列函数
        /// <summary>
        /// Parses an XPS Indices attribute into one advance width per entry. Entries are split on
        /// ';' and the second comma field of each is taken. The last segment is never parsed,
        /// because the array is one shorter than the split. Example: "12,50;13,120;14" gives [50,
        /// 120]. An empty entry or one with no comma gives 0. A number that fails to parse ends the
        /// loop and returns the widths found so far, with zeros after them.
        /// </summary>
        static private int[] GetIndicesArray(string strBuff)
        {
            string[] nTemp = strBuff.Split(';');
            int[] nIndices = new int[nTemp.Length - 1];

            try
            {
                for (int i = 0; i < nTemp.Length - 1; i++)
                {
                    if (nTemp[i] == "")
                    {
                        nTemp[i] = ",0";
                    }
                    if (nTemp[i].IndexOf(',') >= 0)
                    {
                        string[] nTemp2 = nTemp[i].Split(',');
                        if (nTemp2[1] != null)
                        {
                            nIndices[i] = int.Parse(nTemp2[1]);
                        }
                    }
                    else
                    {
                        nIndices[i] = 0;
                    }
                }
                return nIndices;
            }
            catch
            {
                return nIndices;
            }
        }

        /// <summary>
        /// Inserts a space after a digit or '.' whose glyph advance exceeds nMaxPixel, so numbers
        /// laid out with wide gaps come out as separate words. Example with nMaxPixel 100: "12AB"
        /// with widths [0,150] passes '1', then sees 150 &gt; 100 on the digit '2' and returns "12
        /// AB".
        /// </summary>
        static private string InsertBlankToString(string strData, int[] nIndices, int nMaxPixel)
        {
            string strDataTemp = strData;

            try
            {
                bool bIsNull = true;
                // A string of only spaces, CR and LF is returned as "" so that the caller drops
                // it; an empty input also ends here.
                for (int i = 0; i < strDataTemp.Length; i++)
                {
                    if (strDataTemp[i] != ' ' && strDataTemp[i] != '\r' && strDataTemp[i] != '\n')
                    {
                        bIsNull = false;
                    }
                }
                if (bIsNull)
                {
                    strDataTemp = "";
                    return strDataTemp;
                }

                // j counts the spaces already inserted, so i + j maps glyph i to its current
                // position in the growing string. If there are more widths than characters, the
                // index runs past the end and the catch returns the string as built so far.
                for (int i = 0, j = 0; i < nIndices.Length; i++)
                {
                    if (nIndices[i] > nMaxPixel && ifNumber(strData[i + j]))
                    {
                        strDataTemp = strData.Insert(i + 1 + j, " ");
                        strData = strDataTemp;
                        j++;
                    }
                }
                return strDataTemp;
            }
            catch
            {
                return strDataTemp;
            }
        }

        /// <summary>
        /// Matches the ASCII digits '0' to '9' (codes 48 to 57) and the decimal point.
        /// </summary>
        static private bool ifNumber(char ch)
        {
            if ((ch >= 48 && ch <= 57) || (ch == '.'))
            {
                return true;
            }
            return false;
        }
        #endregion



    }
}
