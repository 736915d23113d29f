/*
 * Rewrites a spooled raw print job in place so that its PJL header carries this system's job name
 * and, in some paths, a fixed block of KM settings. SetJobName and SetCodeKMPCL scan the bytes
 * with FindStream. They copy everything up to each matched PJL line into a temp file, write a
 * replacement line, continue, and finally swap the temp file over the original. SetCode makes
 * similar edits on a command list parsed by PJLParset and saves it; IsPS peeks at the header for a
 * POSTSCRIPT language switch. GetCode and GetPrinterCode keep the box-hold block a driver emits,
 * per printer id, in a locked static dictionary and in JSON files, dropping an entry when the
 * printer's name, driver or address changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using SolraNex.JobParser;

namespace GalbeNex.Print.Raw
{
    /// <summary>
    /// All members are static; the only state shared between calls is the printer-code cache held
    /// by the two fields below.
    /// </summary>
    public class DradeVioSdkCode
    {
        /// <summary>
        /// Maps printer id to the code block last probed from that printer's driver; every read and
        /// write goes through lockCodeDic, and GetCode drops an entry once its stored name, driver
        /// or address no longer matches the printer passed in.
        /// </summary>
        private static Dictionary<int, RawCodeModel> RawCodeDic = new Dictionary<int, RawCodeModel>();
        /// <summary>
        /// Guards RawCodeDic only; the cache files and the printer probe in GetCode are handled
        /// outside it.
        /// </summary>
        private static object lockCodeDic = new object();


        /// <summary>
        /// PJL lines here end with CR LF; its length of 2 is added to a matched line-break offset
        /// to step past the whole old line.
        /// </summary>
        private const string NEW_LINE = "\r\n";

        /// <summary>
        /// 柯尼卡美能达驱动特殊处理代码
        /// </summary>
        private const string KMPrivateStr = "@PJL SET AUTHCOLORMODE = OFF\r\n@PJL SET KMCERTFLEXSTING3 = \"{0}\"\r\n@PJL SET KMCERTFLEXCONTID3 = \"BIPSUSERID\"\r\n@PJL SET KMCERTFLEXCONTTYPE3 = STRING\r\n@PJL SET KMCERTFLEXSTING2 = \"jobuser\"\r\n@PJL SET KMCERTFLEXCONTID2 = \"USERNAME\"\r\n@PJL SET KMCERTFLEXCONTTYPE2= STRING\r\n@PJL SET KMCERTFLEXSTING1 = \"<password>\"\r\n@PJL SET KMCERTFLEXCONTID1 = \"PASSWORD\"\r\n@PJL SET KMCERTFLEXCONTTYPE1 = STRING\r\n@PJL SET KMCERTFLEXCONTNUM = 3\r\n@PJL SET KMCERTSELECTTYPE = FLEX\r\n@PJL ENTER LANGUAGE = PCLXL";

        /// <summary>
        /// Sets both the JOBNAME and JOBNAMEW values to the document number plus ".raw", copying
        /// every other byte unchanged. Errors are logged, not thrown, and the original is deleted
        /// only after the whole copy has been written, so a failure before that point leaves it
        /// untouched.
        /// </summary>
        public static void SetJobName(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            try
            {
                using (FileStream fs = File.OpenRead(filepath))
                {
                    var jobName = doc.DocNo + ".raw";
                    var tempdir = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                    if (!Directory.Exists(tempdir))
                    {
                        Directory.CreateDirectory(tempdir);
                    }
                    // A fresh GUID name keeps concurrent jobs from sharing one temp file, and the
                    // original extension is kept.
                    var newfile = tempdir + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);
                    using (FileStream newfile_fs = File.Create(newfile))
                    {
                        FindStream fstream = new FindStream(fs);
                        byte[] sarr = null;
                        long p = 0, p1 = 0;
                        int readn = 0;
                        // rp is the source offset up to which bytes are already in the new file;
                        // each region copies from rp to its match p, writes a replacement, moves
                        // rp past the replaced line, and the tail copy at the end finishes from
                        // rp.
                        long rp = 0;
                        byte[] buffer = new byte[4096];
                        #region JOBNAME
                        sarr = Encoding.UTF8.GetBytes("@PJL SET JOBNAME");
                        // Each search starts from rp, set just before it, so tags are looked for
                        // in this fixed order and only after what was already handled; a result
                        // above zero counts as a hit.
                        fs.Position = rp;
                        p = fstream.FindPosition(sarr, 5000);
                        if (p > 0)
                        {
                            sarr = Encoding.UTF8.GetBytes(NEW_LINE);
                            p1 = fstream.FindPosition(sarr, 1000);
                            // The line is replaced only when the line break found lies after the
                            // tag; otherwise rp stays where it was and the line passes through
                            // unchanged in a later copy.
                            if (p < p1)
                            {
                                fs.Position = rp;
                                while (fs.Position < p)
                                {
                                    // Copies in chunks of at most 4096 bytes, shrinking the last
                                    // so the copy stops exactly at p; for example rp 0 and p 5000
                                    // give reads of 4096 and then 904 bytes.
                                    readn = buffer.Length;
                                    if (buffer.Length + fs.Position > p)
                                    {
                                        readn = (int)(p - fs.Position);
                                    }
                                    readn = fs.Read(buffer, 0, readn);
                                    newfile_fs.Write(buffer, 0, readn);
                                    newfile_fs.Flush();
                                }
                                // The new line stands in for the whole old one including its CR
                                // LF, so rp jumps to p1 + 2 and the old value is never copied.
                                var jobNameStr = string.Format("@PJL SET JOBNAME = \"{0}\"{1}", jobName, NEW_LINE);
                                sarr = Encoding.UTF8.GetBytes(jobNameStr);
                                newfile_fs.Write(sarr, 0, sarr.Length);
                                newfile_fs.Flush();
                                rp = p1 + NEW_LINE.Length;
                            }

                        }
                        #endregion

                        #region JOBNAMEW
                        sarr = Encoding.UTF8.GetBytes("@PJL SET JOBNAMEW");
                        // Same steps for the wide job name; the search restarts from the rp left
                        // by the JOBNAME region, or from 0 when that region changed nothing.
                        fs.Position = rp;
                        p = fstream.FindPosition(sarr, 5000);
                        if (p > 0)
                        {
                            sarr = Encoding.UTF8.GetBytes(NEW_LINE);
                            p1 = fstream.FindPosition(sarr, 1000);
                            if (p < p1)
                            {
                                fs.Position = rp;
                                while (fs.Position < p)
                                {
                                    readn = buffer.Length;
                                    if (buffer.Length + fs.Position > p)
                                    {
                                        readn = (int)(p - fs.Position);
                                    }
                                    readn = fs.Read(buffer, 0, readn);
                                    newfile_fs.Write(buffer, 0, readn);
                                    newfile_fs.Flush();
                                }
                                var jobNameStr = string.Format("@PJL SET JOBNAMEW = \"{0}\"{1}", jobName, NEW_LINE);
                                sarr = Encoding.UTF8.GetBytes(jobNameStr);
                                newfile_fs.Write(sarr, 0, sarr.Length);
                                newfile_fs.Flush();
                                rp = p1 + NEW_LINE.Length;
                            }
                        }
                        #endregion
                        // Tail copy from rp to the end of the source; when no tag matched this
                        // reproduces the whole file.
                        fs.Position = rp;
                        while ((readn = fs.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            newfile_fs.Write(buffer, 0, readn);
                            newfile_fs.Flush();
                        }
                        // Both streams are closed before the delete and move because the original
                        // is still open for reading and the temp file for writing, which would
                        // block both operations.
                        newfile_fs.Close();
                        fs.Close();
                        File.Delete(filepath);
                        File.Move(newfile, filepath);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【DradeVio.SetJobName】", ex, true);
            }
        }

        /// <summary>
        /// Applies, in this order, KMCOETYPE = 0, the two job-name lines, BOXHOLDTYPE = PUBLIC in
        /// place of the whole box-hold block, and the KMPrivateStr block in place of the ENTER
        /// LANGUAGE line, then swaps the file the same way SetJobName does. Since rp only moves
        /// forward and each search starts at rp, the tags are handled in that order.
        /// </summary>
        public static void SetCodeKMPCL(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            try
            {
                using (FileStream fs = File.OpenRead(filepath))
                {
                    var jobName = doc.DocNo + ".raw";
                    var tempdir = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                    if (!Directory.Exists(tempdir))
                    {
                        Directory.CreateDirectory(tempdir);
                    }
                    var newfile = tempdir + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);
                    using (FileStream newfile_fs = File.Create(newfile))
                    {
                        FindStream fstream = new FindStream(fs);
                        byte[] sarr = null;
                        long p = 0, p1 = 0;
                        int readn = 0;
                        long rp = 0;
                        byte[] buffer = new byte[4096];

                        #region KMCOETYPE
                        sarr = Encoding.UTF8.GetBytes("@PJL SET KMCOETYPE");
                        fs.Position = rp;
                        p = fstream.FindPosition(sarr, 1000);
                        if (p > 0)
                        {
                            sarr = Encoding.UTF8.GetBytes(NEW_LINE);
                            p1 = fstream.FindPosition(sarr, 1000);
                            if (p < p1)
                            {
                                fs.Position = rp;
                                while (fs.Position < p)
                                {
                                    readn = buffer.Length;
                                    if (buffer.Length + fs.Position > p)
                                    {
                                        readn = (int)(p - fs.Position);
                                    }
                                    readn = fs.Read(buffer, 0, readn);
                                    newfile_fs.Write(buffer, 0, readn);
                                    newfile_fs.Flush();
                                }
                                // Any existing value is discarded; the line is always rewritten
                                // with the value 0.
                                var jobCodeStr = string.Format("@PJL SET KMCOETYPE = 0\r\n");
                                sarr = Encoding.UTF8.GetBytes(jobCodeStr);
                                newfile_fs.Write(sarr, 0, sarr.Length);
                                newfile_fs.Flush();
                                rp = p1 + NEW_LINE.Length;
                            }
                        }
                        #endregion

                        #region JOBNAME
                        sarr = Encoding.UTF8.GetBytes("@PJL SET JOBNAME");
                        fs.Position = rp;
                        p = fstream.FindPosition(sarr, 5000);
                        if (p > 0)
                        {
                            sarr = Encoding.UTF8.GetBytes(NEW_LINE);
                            p1 = fstream.FindPosition(sarr, 1000);
                            if (p < p1)
                            {
                                fs.Position = rp;
                                while (fs.Position < p)
                                {
                                    readn = buffer.Length;
                                    if (buffer.Length + fs.Position > p)
                                    {
                                        readn = (int)(p - fs.Position);
                                    }
                                    readn = fs.Read(buffer, 0, readn);
                                    newfile_fs.Write(buffer, 0, readn);
                                    newfile_fs.Flush();
                                }
                                var jobNameStr = string.Format("@PJL SET JOBNAME = \"{0}\"{1}", jobName, NEW_LINE);
                                sarr = Encoding.UTF8.GetBytes(jobNameStr);
                                newfile_fs.Write(sarr, 0, sarr.Length);
                                newfile_fs.Flush();
                                rp = p1 + NEW_LINE.Length;
                            }

                        }
                        #endregion

                        #region JOBNAMEW
                        sarr = Encoding.UTF8.GetBytes("@PJL SET JOBNAMEW");
                        fs.Position = rp;
                        p = fstream.FindPosition(sarr, 5000);
                        if (p > 0)
                        {
                            sarr = Encoding.UTF8.GetBytes(NEW_LINE);
                            p1 = fstream.FindPosition(sarr, 1000);
                            if (p < p1)
                            {
                                fs.Position = rp;
                                while (fs.Position < p)
                                {
                                    readn = buffer.Length;
                                    if (buffer.Length + fs.Position > p)
                                    {
                                        readn = (int)(p - fs.Position);
                                    }
                                    readn = fs.Read(buffer, 0, readn);
                                    newfile_fs.Write(buffer, 0, readn);
                                    newfile_fs.Flush();
                                }
                                var jobNameStr = string.Format("@PJL SET JOBNAMEW = \"{0}\"{1}", jobName, NEW_LINE);
                                sarr = Encoding.UTF8.GetBytes(jobNameStr);
                                newfile_fs.Write(sarr, 0, sarr.Length);
                                newfile_fs.Flush();
                                rp = p1 + NEW_LINE.Length;
                            }
                        }
                        #endregion

                        #region BOXHOLDTYPE
                        sarr = Encoding.UTF8.GetBytes("@PJL SET BOXHOLDTYPE");
                        fs.Position = rp;
                        p = fstream.FindPosition(sarr, 10000);
                        if (p > 0)
                        {
                            //找下边一行  用来截止位置
                            sarr = Encoding.UTF8.GetBytes("@PJL SET QTY");
                            // Unlike the other regions, the replaced span ends at the start of the
                            // next known line, QTY, so every line from BOXHOLDTYPE up to that line
                            // collapses into the single PUBLIC line.
                            p1 = fstream.FindPosition(sarr, 1000);
                            // A QTY result not after the tag, including a miss, falls back to
                            // COPIES, searched from the tag's own offset set just below.
                            if (p > p1)
                            {
                                sarr = Encoding.UTF8.GetBytes("@PJL SET COPIES");
                                fs.Position = p;
                                p1 = fstream.FindPosition(sarr, 1000);
                            }
                            if (p < p1)
                            {
                                fs.Position = rp;
                                int readn2 = 0;
                                while (fs.Position < p)
                                {
                                    readn2 = buffer.Length;
                                    if (buffer.Length + fs.Position > p)
                                    {
                                        readn2 = (int)(p - fs.Position);
                                    }
                                    readn2 = fs.Read(buffer, 0, readn2);
                                    newfile_fs.Write(buffer, 0, readn2);
                                    newfile_fs.Flush();
                                }
                                var boxholdtypeStr = string.Format("@PJL SET BOXHOLDTYPE = PUBLIC\r\n");
                                sarr = Encoding.UTF8.GetBytes(boxholdtypeStr);
                                newfile_fs.Write(sarr, 0, sarr.Length);
                                newfile_fs.Flush();
                                // rp stops at p1 rather than past a line break, so the QTY or
                                // COPIES line itself is copied unchanged by a later step.
                                rp = p1;
                            }
                            else
                            {
                                // With no end line after the tag, or with no box-hold tag at all,
                                // only an error is logged and the job continues without this
                                // change.
                                LogUtils.Error("【SetDradeVioCode】无法解析，Name:" + printer.Name + ", Drive: " + doc.ClientPrinterDrive, true);
                            }
                        }
                        else
                        {
                            LogUtils.Error("【SetDradeVioCode】无法解析，Name:" + printer.Name + ", Drive: " + doc.ClientPrinterDrive, true);
                        }
                        #endregion

                        #region 文档语言
                        // The ENTER LANGUAGE line is replaced by KMPrivateStr, whose last line is
                        // its own ENTER LANGUAGE = PCLXL, so the job still has one language
                        // switch; doc.UserId fills the block's only placeholder.
                        sarr = Encoding.UTF8.GetBytes("@PJL ENTER LANGUAGE");
                        fs.Position = rp;
                        p = fstream.FindPosition(sarr, 1000);
                        if (p > 0)
                        {
                            sarr = Encoding.UTF8.GetBytes(NEW_LINE);
                            p1 = fstream.FindPosition(sarr, 1000);
                            if (p < p1)
                            {
                                fs.Position = rp;
                                while (fs.Position < p)
                                {
                                    readn = buffer.Length;
                                    if (buffer.Length + fs.Position > p)
                                    {
                                        readn = (int)(p - fs.Position);
                                    }
                                    readn = fs.Read(buffer, 0, readn);
                                    newfile_fs.Write(buffer, 0, readn);
                                    newfile_fs.Flush();
                                }
                                // For example a UserId of 42 gives the line @PJL SET
                                // KMCERTFLEXSTING3 = "42"; the appended CR LF ends the block's
                                // final language line, which has no break of its own in the
                                // constant.
                                var tempStr = string.Format(KMPrivateStr, doc.UserId) + NEW_LINE;
                                sarr = Encoding.UTF8.GetBytes(tempStr);
                                newfile_fs.Write(sarr, 0, sarr.Length);
                                newfile_fs.Flush();
                                rp = p1 + NEW_LINE.Length;
                            }
                        }
                        #endregion

                        // Tail copy of whatever follows the last replaced line.
                        fs.Position = rp;
                        while ((readn = fs.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            newfile_fs.Write(buffer, 0, readn);
                            newfile_fs.Flush();
                        }
                        // Closed before the delete and move for the same reason as in SetJobName.
                        newfile_fs.Close();
                        fs.Close();
                        File.Delete(filepath);
                        File.Move(newfile, filepath);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【DradeVio.SetRawCode】", ex, true);
            }
        }

        /// <summary>
        /// Returns true when an ENTER LANGUAGE line among the first 81 lines names POSTSCRIPT after
        /// its '='. The file is read with the system default code page; a missing file, a read
        /// error, or a matching line without '=' is logged and yields false.
        /// </summary>
        public static bool IsPS(string filepath)
        {
            string strLine = string.Empty;
            // Counts lines read; the check after each line ends the loop once the 81st line has
            // been examined.
            int closecount = 1;
            try
            {
                StreamReader oSR = new StreamReader(filepath, System.Text.Encoding.Default);
                while (true)
                {
                    strLine = oSR.ReadLine();
                    if (strLine == null)
                    {
                        break;
                    }
                    if (strLine.Contains("ENTER LANGUAGE"))
                    {
                        // Only the text between the first '=' and any second one is tested, and
                        // the POSTSCRIPT test is case-sensitive.
                        strLine = strLine.Split('=')[1];
                        if (strLine.Contains("POSTSCRIPT"))
                        {
                            oSR.Close();
                            return true;
                        }
                    }
                    if (closecount > 80)
                    {
                        break;
                    }
                    closecount++;
                }
                oSR.Close();
            }
            catch (Exception ex)
            {
                LogUtils.Error("【IsPS】", ex, true);
            }
            return false;
        }


        /// <summary>
        /// Edits the PJL commands through PJLParset instead of byte offsets. Values are replaced,
        /// four commands removed and twelve appended only when some command name contains SET KM in
        /// any case; other files just get a debug log. pjl.Save runs in both cases, so the file is
        /// always rewritten through the parser before the swap.
        /// </summary>
        public static void SetCode(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            try
            {
                var jobName = doc.DocNo + ".raw";
                var tempdir = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                if (!Directory.Exists(tempdir))
                {
                    Directory.CreateDirectory(tempdir);
                }
                // The temp name is chosen up front; the delete and move at the end run only after
                // the using block has closed the source stream.
                var newfile = tempdir + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);
                using (FileStream fs = File.OpenRead(filepath))
                {
                    PJLParset pjl = new PJLParset(fs);
                    var cArr = pjl.lsVaues;
                    // Names are upper-cased before comparing, so the KM check and each lookup
                    // below ignore case.
                    if (cArr.Where(a => a.name.ToUpper().Contains("SET KM")).Count() > 0)
                    {
                        // Each lookup takes the last command with exactly that name, so earlier
                        // duplicates keep their old values or stay in the list.
                        var p = cArr.Where(a => a.name.ToUpper() == "SET KMCOETYPE").LastOrDefault();
                        if (p != null)
                        {
                            p.Values = "0";
                        }
                        p = cArr.Where(a => a.name.ToUpper() == "SET JOBNAME").LastOrDefault();
                        if (p != null)
                        {
                            // Job-name values are stored with a leading space before the quoted
                            // name, unlike the other values set in this method.
                            p.Values = string.Format(" \"{0}\"", jobName);
                        }
                        p = cArr.Where(a => a.name.ToUpper() == "SET JOBNAMEW").LastOrDefault();
                        if (p != null)
                        {
                            p.Values = string.Format(" \"{0}\"", jobName);
                        }
                        p = cArr.Where(a => a.name.ToUpper() == "SET BOXHOLDTYPE").LastOrDefault();
                        if (p != null)
                        {
                            p.Values = "PUBLIC";
                        }
                        // The last KMUSERNAME, KMUSERKEY2, KMCERTSERVTYPE and KMCERTSIMPLEAUTHREQ
                        // entries are removed; a command that is absent is simply skipped.
                        p = cArr.Where(a => a.name.ToUpper() == "SET KMUSERNAME").LastOrDefault();
                        if (p != null)
                        {
                            cArr.Remove(p);
                        }
                        p = cArr.Where(a => a.name.ToUpper() == "SET KMUSERKEY2").LastOrDefault();
                        if (p != null)
                        {
                            cArr.Remove(p);
                        }
                        p = cArr.Where(a => a.name.ToUpper() == "SET KMCERTSERVTYPE").LastOrDefault();
                        if (p != null)
                        {
                            cArr.Remove(p);
                        }
                        p = cArr.Where(a => a.name.ToUpper() == "SET KMCERTSIMPLEAUTHREQ").LastOrDefault();
                        if (p != null)
                        {
                            cArr.Remove(p);
                        }

                        #region
                        // Appends the same twelve settings as KMPrivateStr, without its ENTER
                        // LANGUAGE line, with the user id quoted into KMCERTFLEXSTING3; they go at
                        // the end of the list, and their place in the saved file follows from how
                        // pjl.Save writes that list.
                        Pjlnfo pmain = new Pjlnfo();
                        pmain.name = "SET AUTHCOLORMODE";
                        pmain.Values = "OFF";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTFLEXSTING3";
                        pmain.Values = "\"" + doc.UserId + "\"";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTFLEXCONTID3";
                        pmain.Values = "\"BIPSUSERID\"";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTFLEXCONTTYPE3";
                        pmain.Values = "STRING";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTFLEXSTING2";
                        pmain.Values = "\"jobuser\"";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTFLEXCONTID2";
                        pmain.Values = "\"USERNAME\"";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTFLEXCONTTYPE2";
                        pmain.Values = "STRING";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTFLEXSTING1";
                        pmain.Values = "\"<password>\"";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTFLEXCONTID1";
                        pmain.Values = "\"PASSWORD\"";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTFLEXCONTTYPE1";
                        pmain.Values = "STRING";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTFLEXCONTNUM";
                        pmain.Values = "3";
                        cArr.Add(pmain);
                        pmain = new Pjlnfo();
                        pmain.name = "SET KMCERTSELECTTYPE";
                        pmain.Values = "FLEX";
                        cArr.Add(pmain);
                        #endregion
                    }
                    else
                    {
                        LogUtils.Debug("不是柯尼卡美能达驱动打印文件，不添加头文件！", true);
                    }
                    // Runs for KM and non-KM files alike, writing the parsed commands to the temp
                    // file.
                    pjl.Save(newfile);
                }
                File.Delete(filepath);
                File.Move(newfile, filepath);
            }
            catch (Exception ex)
            {
                LogUtils.Error("【DradeVio.SetRawCode】", ex, true);
            }
        }

        /// <summary>
        /// Looks up a printer's driver code in three steps: the in-memory dictionary, then the JSON
        /// file CodeKM\&lt;id&gt;.code, then a fresh probe through GetPrinterCode. A cached entry
        /// whose name, driver or address differs from the current printer is discarded, which moves
        /// on to the next step. Returns null when the probe finds nothing usable.
        /// </summary>
        private static RawCodeModel GetCode(PrinterInfoModel printer)
        {
            RawCodeModel rcode = null;
            // The lock covers only dictionary access; the file and probe steps below run outside
            // it, so two callers can probe the same printer at the same time.
            lock (lockCodeDic)
            {
                if (RawCodeDic.ContainsKey(printer.Id))
                {
                    rcode = RawCodeDic[printer.Id];
                    if (rcode.PrinterAddress != printer.Address || rcode.PrinterDrive != printer.Drive || rcode.PrinterName != printer.Name)
                    {
                        rcode = null;
                        RawCodeDic.Remove(printer.Id);
                    }
                }
            }
            var codeFile = string.Format("{0}.code", printer.Id);
            var codeFileDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeKM");
            codeFile = Path.Combine(codeFileDir, codeFile);
            // A file that cannot be read or parsed is ignored and the probe runs instead; a stale
            // one is deleted. A code loaded from the file is returned without being added to the
            // dictionary.
            if (rcode == null && File.Exists(codeFile))
            {
                try
                {
                    rcode = JsonUtils.Deserialize<RawCodeModel>(File.ReadAllText(codeFile, Encoding.UTF8));
                    if (rcode != null)
                    {
                        if (rcode.PrinterAddress != printer.Address || rcode.PrinterDrive != printer.Drive || rcode.PrinterName != printer.Name)
                        {
                            rcode = null;
                            File.Delete(codeFile);
                        }
                    }
                }
                catch
                {

                }
            }
            if (rcode == null)
            {
                // Only a freshly probed code is stored in both caches; a failure to write the file
                // is ignored, and the dictionary entry still serves later calls.
                rcode = GetPrinterCode(printer);
                if (rcode != null)
                {
                    lock (lockCodeDic)
                    {
                        RawCodeDic[printer.Id] = rcode;
                    }
                    try
                    {
                        if (!Directory.Exists(codeFileDir))
                        {
                            Directory.CreateDirectory(codeFileDir);
                        }
                        File.WriteAllText(codeFile, JsonUtils.Serialize(rcode), Encoding.UTF8);
                    }
                    catch
                    {

                    }
                }
            }

            return rcode;
        }

        /// <summary>
        /// Prints through the named printer's driver to a temp file and reads the PJL text it
        /// emits, keeping the box-hold block only when it contains PRIVATE. Returns null when the
        /// output has no box-hold tag, has no QTY or COPIES line after it, or lacks PRIVATE, and on
        /// any exception, which is logged.
        /// </summary>
        private static RawCodeModel GetPrinterCode(PrinterInfoModel printer)
        {
            RawCodeModel rcode = null;
            try
            {
                var tempdir = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                if (!Directory.Exists(tempdir))
                {
                    Directory.CreateDirectory(tempdir);
                }
                var newfile = tempdir + Guid.NewGuid().ToString("n");
                newfile += ".txt";
                // No PrintPage handler is attached, so the job is a single blank page and the file
                // holds mainly what the driver itself writes around it.
                using (PrintDocument pdoc = new PrintDocument())
                {
                    pdoc.PrinterSettings.PrinterName = printer.Name;
                    pdoc.PrinterSettings.PrintToFile = true;
                    pdoc.PrinterSettings.PrintFileName = newfile;
                    pdoc.Print();
                    string setCode = null;
                    string userNameStr = null;
                    using (StreamReader reader = File.OpenText(newfile))
                    {
                        // File.OpenText reads the driver output as UTF-8.
                        string str = reader.ReadToEnd();
                        int ind = str.IndexOf("@PJL SET BOXHOLDTYPE");
                        if (ind < 0)
                        {
                            LogUtils.Error("【GetDradeVioCode】驱动未设置 用户/部门认证，printer: " + printer.Name + ", Drive: " + printer.Drive, true);
                            return rcode;
                        }
                        // QTY is searched from the box-hold tag onward; a miss returns -1, which
                        // is below ind, so COPIES is tried instead.
                        int nextind = str.IndexOf("@PJL SET QTY", ind);
                        if (nextind < ind)
                        {
                            nextind = str.IndexOf("@PJL SET COPIES", ind);
                        }
                        // Example: a tag at 120 and QTY at 180 give Substring(120, 60), the
                        // box-hold line plus any lines up to but not including the QTY line. ind
                        // must be above zero, so a tag at the very start yields no code.
                        if (ind > 0 && nextind > ind)
                        {
                            setCode = str.Substring(ind, nextind - ind);
                            if (!setCode.Contains("PRIVATE"))
                            {
                                setCode = string.Empty;
                                LogUtils.Error("【GetDradeVioCode】驱动未设置 用户/部门认证，printer: " + printer.Name + ", Drive: " + printer.Drive, true);
                            }
                            else
                            {
                                // The USERNAME line is searched from the start of the whole
                                // output, not only within the block, and kept without its CR LF;
                                // when it is absent UserName stays null.
                                ind = str.IndexOf("@PJL SET USERNAME");
                                if (ind >= 0)
                                {
                                    nextind = str.IndexOf(NEW_LINE, ind + 1);
                                    if (nextind > ind)
                                    {
                                        userNameStr = str.Substring(ind, nextind - ind);
                                    }
                                }
                            }
                        }
                    }

                    // A null or emptied setCode leaves rcode null, which GetCode treats as no
                    // result.
                    if (!string.IsNullOrEmpty(setCode))
                    {
                        rcode = new RawCodeModel
                        {
                            PrinterName = printer.Name,
                            PrinterDrive = printer.Drive,
                            PrinterAddress = printer.Address,
                            Code = setCode,
                            UserName = userNameStr,
                            UpdateTime = DateTime.Now,
                        };
                    }
                    // A failure to delete the temp output is ignored so it does not discard a code
                    // already built.
                    try
                    {
                        File.Delete(newfile);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【GetPrinterCode】", ex, true);
            }

            return rcode;
        }


        /// <summary>
        /// Cache record written to the .code files as JSON; PrinterName, PrinterDrive and
        /// PrinterAddress are compared with the live printer to decide whether it is still valid,
        /// Code holds the box-hold block, and UserName holds the USERNAME line or null.
        /// </summary>
        private class RawCodeModel
        {
            public string PrinterName
            {
                get;
                set;
            }
            public string PrinterDrive
            {
                get;
                set;
            }
            public string PrinterAddress
            {
                get;
                set;
            }
            public string UserName
            {
                get;
                set;
            }
            public string Code
            {
                get;
                set;
            }
            /// <summary>
            /// Set to the local time at which the probe produced this record.
            /// </summary>
            public DateTime UpdateTime
            {
                get;
                set;
            }
        }
    }
}
