/*
 * Rewrites the PJL header of a raw print file in one of two ways, and can also look up a user code
 * for each printer. SetJobName scans the bytes for three job-name lines in turn. For each one it
 * copies the data before the match, writes a replacement line that names the job after the
 * document number plus ".raw", and resumes after the old line's CRLF; the rest of the file is
 * copied unchanged. SetCode instead loads the header through the PJL parser, edits or appends
 * named commands, and saves a new file. In both cases output goes to a GUID-named file under the
 * temp folder, which then replaces the original, while GetCode resolves a user code from a memory
 * dictionary, a JSON file or a print-to-file run done by GetPrinterCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CSR.Common;
using System.IO;
using PrintCore = System.Drawing.Printing;
using GalbeNex.Business.DTO;
using CSR.Logs;
using SolraNex.JobParser;

namespace GalbeNex.Print.Raw
{
    /// <summary>
    /// Ralvirix header rewriting. The plain mode renames the job in the raw PJL lines; SDK mode sets
    /// the job name and authentication fields through the PJL parser. Also keeps a per-printer user
    /// code cache.
    /// </summary>
    public class RalvirixSdkCode
    {
        //RALVIRIX 栗良
        static Dictionary<int, RawCodeModel> RawCodeDic = new Dictionary<int, RawCodeModel>();
        /// <summary>
        /// Guards every read and write of the static RawCodeDic, which all callers share.
        /// </summary>
        static object lockCodeDic = new object();
        /// <summary>
        /// Ralvirix PJL lines end in CRLF; matching on both bytes keeps the whole line ending inside
        /// the replaced part.
        /// </summary>
        const string NEW_LINE = "\r\n";
        public static void SetJobName(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            try
            {
                using (var fs = File.OpenRead(filepath))
                {
                    FindStream find = new FindStream(fs);
                    var docName = doc.DocNo + ".raw";
                    var tempPath = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                    var tempfilePath = tempPath + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);
                    using (var fileStream = File.Create(tempfilePath))
                    {
                        byte[] btData = null, btNewline = null;
                        long startIndex = 0, endIndex = 0;
                        int btLen = 0;
                        // temp is the first source byte not yet copied; each block below starts
                        // its copy there and advances it past the line it replaced.
                        long temp = 0;
                        byte[] btTemp = new byte[4096];

                        btData = Encoding.UTF8.GetBytes("@PJL JOB NAME");
                        // This first search has no position reset before it, and it uses the limit
                        // 1000, while the later searches first set the source to temp and pass
                        // 5000.
                        startIndex = find.FindPosition(btData, 1000);
                        if (startIndex >= 0)
                        {
                            btNewline = Encoding.UTF8.GetBytes(NEW_LINE);
                            endIndex = find.FindPosition(btNewline, 1000);
                            // Only a CRLF found after the marker triggers the rewrite; otherwise
                            // temp is unchanged and the line stays in the data for the later
                            // searches or the tail copy.
                            if (startIndex < endIndex)
                            {
                                fs.Position = temp;
                                while (fs.Position < startIndex)
                                {
                                    btLen = btTemp.Length;
                                    // Shortens the final chunk so the copy ends exactly at the
                                    // marker, e.g. the source at 8192 and the marker at 9000 give
                                    // a read of 808 bytes instead of 4096.
                                    if (btTemp.Length + fs.Position > startIndex)
                                    {
                                        btLen = (int)(startIndex - fs.Position);
                                    }
                                    btLen = fs.Read(btTemp, 0, btLen);
                                    fileStream.Write(btTemp, 0, btLen);
                                    fileStream.Flush();
                                }
                                var str = string.Format("@PJL JOB NAME = \"{0}\"{1}", docName, NEW_LINE);
                                var btStr = Encoding.UTF8.GetBytes(str);
                                fileStream.Write(btStr, 0, btStr.Length);
                                fileStream.Flush();
                                // Adding NEW_LINE.Length (2) skips both bytes of the old CRLF: a
                                // line starting at 40 whose CRLF is found at 70 gives temp 72.
                                temp = endIndex + NEW_LINE.Length;
                            }
                        }

                        btData = Encoding.UTF8.GetBytes("@PJL SET JOBNAME");
                        fs.Position = temp;
                        startIndex = find.FindPosition(btData, 5000);
                        if (startIndex > 0)
                        {
                            btNewline = Encoding.UTF8.GetBytes(NEW_LINE);
                            endIndex = find.FindPosition(btNewline, 1000);
                            if (startIndex < endIndex)
                            {
                                fs.Position = temp;
                                while (fs.Position < startIndex)
                                {
                                    btLen = btTemp.Length;
                                    if (btTemp.Length + fs.Position > startIndex)
                                    {
                                        btLen = (int)(startIndex - fs.Position);
                                    }
                                    btLen = fs.Read(btTemp, 0, btLen);
                                    fileStream.Write(btTemp, 0, btLen);
                                    fileStream.Flush();
                                }
                                var str = string.Format("@PJL SET JOBNAME = \"{0}\"{1}", docName, NEW_LINE);
                                var btStr = Encoding.UTF8.GetBytes(str);
                                fileStream.Write(btStr, 0, btStr.Length);
                                fileStream.Flush();
                                temp = endIndex + NEW_LINE.Length;
                            }
                        }

                        // The JOBNAMEW line is searched last, from the position reached after the
                        // two job-name lines, and gets the same document name.
                        btData = Encoding.UTF8.GetBytes("@PJL SET JOBNAMEW");
                        fs.Position = temp;
                        startIndex = find.FindPosition(btData, 5000);
                        if (startIndex > 0)
                        {
                            btNewline = Encoding.UTF8.GetBytes(NEW_LINE);
                            endIndex = find.FindPosition(btNewline, 1000);
                            if (startIndex < endIndex)
                            {
                                fs.Position = temp;
                                while (fs.Position < startIndex)
                                {
                                    btLen = btTemp.Length;
                                    if (btTemp.Length + fs.Position > startIndex)
                                    {
                                        btLen = (int)(startIndex - fs.Position);
                                    }
                                    btLen = fs.Read(btTemp, 0, btLen);
                                    fileStream.Write(btTemp, 0, btLen);
                                    fileStream.Flush();
                                }
                                var str = string.Format("@PJL SET JOBNAMEW = \"{0}\"{1}", docName, NEW_LINE);
                                var btStr = Encoding.UTF8.GetBytes(str);
                                fileStream.Write(btStr, 0, btStr.Length);
                                fileStream.Flush();
                                temp = endIndex + NEW_LINE.Length;
                            }
                        }

                        // The tail copy starts at temp, which is still 0 when no line was
                        // replaced, so the output is then a plain copy of the source.
                        fs.Position = temp;
                        while ((btLen = fs.Read(btTemp, 0, btTemp.Length)) > 0)
                        {
                            fileStream.Write(btTemp, 0, btLen);
                            fileStream.Flush();
                        }

                        // Both streams are closed before the delete, so the original is no longer
                        // held open when the temp file takes its place.
                        fileStream.Close();
                        fs.Close();
                        File.Delete(filepath);
                        File.Move(tempfilePath, filepath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so callers get no signal; the original is
                // untouched unless the failure comes after its deletion.
                LogUtils.Error("【Ralvirix.SetJobName】", ex, true);
            }
        }

        /// <summary>
        /// Each command is matched by its upper-cased name, and only the last entry with that name
        /// is edited, so earlier duplicates keep their old values. The job name is changed only if
        /// that command is already present, while each authentication command is either overwritten
        /// or appended when absent.
        /// </summary>
        public static void SetCode(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            try
            {
                var docName = doc.DocNo + ".raw";
                var tempPath = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }
                var tempfilePath = tempPath + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);
                using (FileStream f_s = File.OpenRead(filepath))
                {
                    // The parser reads the header from the open stream; lsVaues is edited in place
                    // and Save writes the edited entries, so every change must be made before Save
                    // is called.
                    PJLParset pjlset = new PJLParset(f_s);
                    var pjlInfoList = pjlset.lsVaues;
                    var curPjlInfo = pjlInfoList.Where(a => a.name.ToUpper() == "SET JOBNAME").LastOrDefault();
                    if (curPjlInfo != null)
                    {
                        // Values keep a leading space and quotes, so document number 77 yields the
                        // text  "77.raw".
                        curPjlInfo.Values = string.Format(" \"{0}\"", docName);
                    }

                    // The authentication user name is the fixed literal fx_driver_name, not taken
                    // from the document.
                    curPjlInfo = pjlInfoList.Where(a => a.name.ToUpper() == "SET AUTHENTICATIONUSERNAME").LastOrDefault();
                    if (curPjlInfo != null)
                    {
                        curPjlInfo.Values = string.Format(" \"{0}\"", "fx_driver_name");
                    }
                    else
                    {
                        // Missing commands are added with the list's Add, after the entries the
                        // parser read from the file.
                        curPjlInfo = new Pjlnfo();
                        curPjlInfo.name = "SET AUTHENTICATIONUSERNAME";
                        curPjlInfo.Values = string.Format(" \"{0}\"", "fx_driver_name");
                        pjlInfoList.Add(curPjlInfo);
                    }

                    curPjlInfo = pjlInfoList.Where(a => a.name.ToUpper() == "SET AUTHENTICATIONUSERNAMECHARSET").LastOrDefault();
                    if (curPjlInfo != null)
                    {
                        // The charset, method and setting values are bare numbers, without the
                        // leading space and quotes used for the string values.
                        curPjlInfo.Values = "33";
                    }
                    else
                    {
                        curPjlInfo = new Pjlnfo();
                        curPjlInfo.name = "SET AUTHENTICATIONUSERNAMECHARSET";
                        curPjlInfo.Values = "33";
                        pjlInfoList.Add(curPjlInfo);
                    }

                    curPjlInfo = pjlInfoList.Where(a => a.name.ToUpper() == "SET AUTHENTICATIONPASSWORDCHARSET").LastOrDefault();
                    if (curPjlInfo != null)
                    {
                        curPjlInfo.Values = "33";
                    }
                    else
                    {
                        curPjlInfo = new Pjlnfo();
                        curPjlInfo.name = "SET AUTHENTICATIONPASSWORDCHARSET";
                        curPjlInfo.Values = "33";
                        pjlInfoList.Add(curPjlInfo);
                    }

                    curPjlInfo = pjlInfoList.Where(a => a.name.ToUpper() == "SET AUTHENTICATIONENCRYPTMETHOD").LastOrDefault();
                    if (curPjlInfo != null)
                    {
                        curPjlInfo.Values = "10";
                    }
                    else
                    {
                        curPjlInfo = new Pjlnfo();
                        curPjlInfo.name = "SET AUTHENTICATIONENCRYPTMETHOD";
                        curPjlInfo.Values = "10";
                        pjlInfoList.Add(curPjlInfo);
                    }

                    curPjlInfo = pjlInfoList.Where(a => a.name.ToUpper() == "SET AUTHENTICATIONPASSWORD").LastOrDefault();
                    if (curPjlInfo != null)
                    {
                        curPjlInfo.Values = string.Format(" \"{0}\"", "<AUTHENTICATION_PASSWORD>");
                    }
                    else
                    {
                        curPjlInfo = new Pjlnfo();
                        curPjlInfo.name = "SET AUTHENTICATIONPASSWORD";
                        curPjlInfo.Values = string.Format(" \"{0}\"", "<AUTHENTICATION_PASSWORD>");
                        pjlInfoList.Add(curPjlInfo);
                    }

                    curPjlInfo = pjlInfoList.Where(a => a.name.ToUpper() == "SET AUTHENTICATIONENCRYPTSETTING").LastOrDefault();
                    if (curPjlInfo != null)
                    {
                        curPjlInfo.Values = "2";
                    }
                    else
                    {
                        curPjlInfo = new Pjlnfo();
                        curPjlInfo.name = "SET AUTHENTICATIONENCRYPTSETTING";
                        curPjlInfo.Values = "2";
                        pjlInfoList.Add(curPjlInfo);
                    }

                    // Save writes the temp file while the source is still open; the using block
                    // then closes the source before it is deleted.
                    pjlset.Save(tempfilePath);
                }
                File.Delete(filepath);
                File.Move(tempfilePath, filepath);
                LogUtils.Debug("ralvirix SetRawCode ok!", true);
            }
            catch (Exception ex)
            {
                // As in SetJobName, failures are only logged, and the original survives any
                // failure raised before its deletion.
                LogUtils.Error("【ralvirix.SetRawCode】", ex, true);
            }
        }
        /// <summary>
        /// Returns the user code for a printer, looking first in memory, then in
        /// CodeRalvirix\&lt;Id&gt;.code, then asking the driver. An entry whose address, driver or
        /// name no longer matches the printer is dropped, so a changed printer forces a fresh read.
        /// </summary>
        static RawCodeModel GetCode(PrinterInfoModel printer)
        {
            RawCodeModel code = null;
            // Only the dictionary check and removal run under the lock; the file read and driver
            // query below run outside it.
            lock (lockCodeDic)
            {
                if (RawCodeDic.ContainsKey(printer.Id))
                {
                    code = RawCodeDic[printer.Id];
                    if (code.PrinterAddress != printer.Address
                        || code.PrinterDrive != printer.Drive
                        || code.PrinterName != printer.Name)
                    {
                        code = null;
                        RawCodeDic.Remove(printer.Id);
                    }
                }
            }
            // e.g. printer Id 12 maps to <app dir>\CodeRalvirix\12.code.
            var fileName = string.Format("{0}.code", printer.Id);
            var tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeRalvirix");
            fileName = Path.Combine(tempPath, fileName);
            // The file is read only on a memory miss, and a code loaded from it is returned
            // without being put into RawCodeDic, so the next call reads the file again.
            if (code == null && File.Exists(fileName))
            {
                // An unreadable or malformed file is ignored by the empty catch, and the code
                // falls through to asking the driver.
                try
                {
                    code = JsonUtils.Deserialize<RawCodeModel>(File.ReadAllText(fileName, Encoding.UTF8));
                    if (code != null)
                    {
                        if (code.PrinterAddress != printer.Address
                        || code.PrinterDrive != printer.Drive
                        || code.PrinterName != printer.Name)
                        {
                            code = null;
                            // A file that describes a different printer is deleted so it is not
                            // read again.
                            File.Delete(fileName);
                        }
                    }
                }
                catch { }
            }

            if (code == null)
            {
                // Only this path fills the cache, first in memory and then on disk; a null result
                // is neither cached nor written, so the driver is asked again on the next call.
                code = GetPrinterCode(printer);
                if (code != null)
                {
                    lock (lockCodeDic)
                    {
                        RawCodeDic[printer.Id] = code;
                    }
                    // Write failures are ignored; the code is still returned and stays cached in
                    // memory.
                    try
                    {
                        if (!Directory.Exists(tempPath))
                        {
                            Directory.CreateDirectory(tempPath);
                        }
                        File.WriteAllText(fileName, JsonUtils.Serialize(code), Encoding.UTF8);
                    }
                    catch { }
                }
            }
            return code;
        }

        static RawCodeModel GetPrinterCode(PrinterInfoModel printer)
        {
            RawCodeModel model = null;
            try
            {

                var tempPath = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                if (!Directory.Exists(tempPath))
                {
                    Directory.CreateDirectory(tempPath);
                }
                tempPath = tempPath + Guid.NewGuid().ToString("n") + ".txt";
                using (PrintCore.PrintDocument pd = new PrintCore.PrintDocument())
                {
                    pd.PrinterSettings.PrinterName = printer.Name;//需要用到触发的call back打印
                    pd.PrinterSettings.PrintToFile = true;
                    pd.PrinterSettings.PrintFileName = tempPath;
                    pd.Print();
                    string str = null;
                    using (StreamReader sr = File.OpenText(tempPath))
                    {
                        string text = sr.ReadToEnd();
                        int i = text.IndexOf("@PJL SET USERCODE");

                        if (i < 0)
                        {
                            LogUtils.Error("【GetRalvirixSdkCode】找到用户code，printer: " + printer.Name + ", Drive: " + printer.Drive, true);
                            return model;
                        }

                        // For @PJL SET USERCODE = "4711", i lands on the first quote and j on the
                        // second, and the substring between them is 4711; if no quote follows, i
                        // is -1, the check fails and str stays null.
                        i = text.IndexOf("\"", i);
                        int j = text.IndexOf("\"", i + 1);
                        if (i > 0 && j > i)
                        {
                            str = text.Substring(i + 1, j - i - 1);
                            if (string.IsNullOrEmpty(str))
                            {
                                LogUtils.Error("【GetRalvirixSdkCode】驱动未设置 用户code，printer: " + printer.Name + ", Drive: " + printer.Drive, true);
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(str))
                    {
                        // The model stores the printer's name, driver and address so GetCode can
                        // later tell whether it still belongs to this printer.
                        model = new RawCodeModel { PrinterName = printer.Name, PrinterDrive = printer.Drive, PrinterAddress = printer.Address, Code = str, UpdateTime = DateTime.Now };
                    }
                    try
                    {
                        File.Delete(tempPath);
                    }
                    catch { }
                }

            }
            catch (Exception ex)
            {
                LogUtils.Error("【GetPrinterCode】", ex, true);
            }
            return model;
        }
        /// <summary>
        /// Cache entry, kept in memory and as JSON under CodeRalvirix; its printer name, driver and
        /// address are compared against the current printer to decide whether Code can be reused.
        /// </summary>
        class RawCodeModel
        {
            public string PrinterName { get; set; }
            public string PrinterDrive { get; set; }
            public string PrinterAddress { get; set; }
            public string Code { get; set; }
            public DateTime UpdateTime { get; set; }
        }
    }
}
