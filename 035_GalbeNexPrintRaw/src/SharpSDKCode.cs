/*
 * Rewrites a spooled print file in place for one printer family. The file is streamed into a
 * GUID-named copy under the application's temp folder. On the way, the PJL lines carrying a job
 * name are replaced with ones built from the document number. SetCode also replaces the block
 * between the SHARPNESS and DOCUMENTCONTROL PJL lines with code taken from the printer's own
 * driver. That code comes from GetCode, which tries a lock-guarded dictionary, then a JSON file,
 * then a fresh capture by GetPrinterCode. Errors are logged, not thrown.
 */
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.DTO;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace GalbeNex.Print.Raw
{
    /// <summary>
    /// SHARP SDK打印
    /// </summary>
    public class SharpSdkCode
    {
        /// <summary>
        /// Line terminator the PJL lines are expected to end with; its length, 2, is added to a
        /// newline's offset so copying resumes just past the old line.
        /// </summary>
        const string NEW_LINE = "\r\n";

        /// <summary>
        /// 设置打印作业名称
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="filepath"></param>
        /// <param name="printer"></param>
        public static void SetJobName(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            // Any exception, including a missing or locked input file, is logged and swallowed
            // here, so the caller gets no signal that the rewrite failed.
            try
            {
                #region JobName
                using (FileStream fs = File.OpenRead(filepath))
                {
                    // The job name written into every rewritten line is the document number with
                    // .raw appended, e.g. DocNo 12345 gives "12345.raw".
                    var docNo = doc.DocNo + ".raw";

                    // 缓存到Temp目录里
                    var tempDir = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                    // The temp folder under the application directory is created on first use.
                    if (!Directory.Exists(tempDir))
                    {
                        Directory.CreateDirectory(tempDir);
                    }
                    // A GUID file name keeps simultaneous rewrites from colliding, and the source
                    // extension is kept on the copy.
                    var newFilePath = tempDir + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);
                    using (FileStream fsOut = File.Create(newFilePath))
                    {
                        // Searches run over the same stream that bytes are copied from, which is
                        // why fs.Position is set explicitly before every copy below.
                        var fStream = new FindStream(fs);
                        byte[] bigStr = null;
                        // firstPosition and lastPosition hold the offset of a matched directive
                        // and of the newline taken to end its line; the checks below treat a
                        // negative result as not found.
                        long firstPosition = 0;
                        long lastPosition = 0;
                        int realBufferSize = 0;
                        // cacheStartPosition marks the first source byte not yet written to the
                        // output; each replacement moves it past the line it dropped, and the
                        // final copy starts from it.
                        long cacheStartPosition = 0;

                        // 每次查找的Buffer长度
                        var buffer = new byte[1024 * 4];

                        bigStr = Encoding.UTF8.GetBytes("@PJL JOB NAME");
                        // Results are used as absolute file offsets; this first check accepts >=
                        // 0, so a match at offset 0 counts, while the later blocks require > 0.
                        firstPosition = fStream.FindPosition(bigStr, 1000);
                        // 如果存在则要先处理@PJL JOB NAME
                        if (firstPosition >= 0)
                        {
                            bigStr = Encoding.UTF8.GetBytes(NEW_LINE);
                            lastPosition = fStream.FindPosition(bigStr, 1000);

                            // The line is only rewritten when the newline lies after the match;
                            // otherwise nothing is written here and the original line is copied
                            // through unchanged at the end.
                            if (firstPosition < lastPosition)
                            {
                                fs.Position = cacheStartPosition;
                                // Copies the bytes before the directive in 4 KB chunks, clamping
                                // the last chunk so it stops exactly at the match. Example: from 0
                                // with the match at 5000, it reads 4096 bytes, then 904.
                                while (fs.Position < firstPosition)
                                {
                                    realBufferSize = buffer.Length;
                                    // 越界
                                    if (buffer.Length + fs.Position > firstPosition)
                                    {
                                        realBufferSize = (int)(firstPosition - fs.Position);
                                    }
                                    // The count actually read replaces the requested count, so a
                                    // short read writes only the bytes received and the loop
                                    // continues from the advanced position.
                                    realBufferSize = fs.Read(buffer, 0, realBufferSize);
                                    fsOut.Write(buffer, 0, realBufferSize);
                                    fsOut.Flush();
                                }

                                // The whole old line is replaced by a new one carrying the quoted
                                // job name and its own CRLF.
                                var jobNameNew = string.Format("@PJL JOB NAME=\"{0}\"{1}", docNo, NEW_LINE);
                                var byteJobNameNew = Encoding.UTF8.GetBytes(jobNameNew);

                                fsOut.Write(byteJobNameNew, 0, byteJobNameNew.Length);
                                fsOut.Flush();
                                // Skips the old line including its CRLF. Example: a match at 120
                                // with its newline at 150 copies bytes 0 to 119, writes the new
                                // line and resumes at 152.
                                cacheStartPosition = lastPosition + NEW_LINE.Length;
                            }
                        }

                        // The same replace-one-line steps are repeated for the SET JOBNAME
                        // directive.
                        bigStr = Encoding.UTF8.GetBytes("@PJL SET JOBNAME");
                        // Positions the stream at the first uncopied byte before the search for
                        // the next directive.
                        fs.Position = cacheStartPosition;
                        firstPosition = fStream.FindPosition(bigStr, 5000);
                        // 如果存在则要先处理@PJL SET JOBNAME
                        if (firstPosition > 0)
                        {
                            bigStr = Encoding.UTF8.GetBytes(NEW_LINE);
                            lastPosition = fStream.FindPosition(bigStr, 1000);

                            if (firstPosition < lastPosition)
                            {
                                fs.Position = cacheStartPosition;
                                while (fs.Position < firstPosition)
                                {
                                    realBufferSize = buffer.Length;
                                    // 越界
                                    if (buffer.Length + fs.Position > firstPosition)
                                    {
                                        realBufferSize = (int)(firstPosition - fs.Position);
                                    }
                                    realBufferSize = fs.Read(buffer, 0, realBufferSize);
                                    fsOut.Write(buffer, 0, realBufferSize);
                                    fsOut.Flush();
                                }

                                var jobNameNew = string.Format("@PJL SET JOBNAME=\"{0}\"{1}", docNo, NEW_LINE);
                                var byteJobNameNew = Encoding.UTF8.GetBytes(jobNameNew);

                                fsOut.Write(byteJobNameNew, 0, byteJobNameNew.Length);
                                fsOut.Flush();
                                cacheStartPosition = lastPosition + NEW_LINE.Length;
                            }
                        }

                        // And once more for the SET JOBNAMEW directive.
                        bigStr = Encoding.UTF8.GetBytes("@PJL SET JOBNAMEW");
                        fs.Position = cacheStartPosition;
                        firstPosition = fStream.FindPosition(bigStr, 5000);
                        // 如果存在则要先处理@PJL SET JOBNAMEW
                        if (firstPosition > 0)
                        {
                            bigStr = Encoding.UTF8.GetBytes(NEW_LINE);
                            lastPosition = fStream.FindPosition(bigStr, 1000);

                            if (firstPosition < lastPosition)
                            {
                                fs.Position = cacheStartPosition;
                                while (fs.Position < firstPosition)
                                {
                                    realBufferSize = buffer.Length;
                                    // 越界
                                    if (buffer.Length + fs.Position > firstPosition)
                                    {
                                        realBufferSize = (int)(firstPosition - fs.Position);
                                    }
                                    realBufferSize = fs.Read(buffer, 0, realBufferSize);
                                    fsOut.Write(buffer, 0, realBufferSize);
                                    fsOut.Flush();
                                }

                                var jobNameNew = string.Format("@PJL SET JOBNAMEW=\"{0}\"{1}", docNo, NEW_LINE);
                                var byteJobNameNew = Encoding.UTF8.GetBytes(jobNameNew);

                                fsOut.Write(byteJobNameNew, 0, byteJobNameNew.Length);
                                fsOut.Flush();
                                cacheStartPosition = lastPosition + NEW_LINE.Length;
                            }
                        }

                        // Copies everything after the last replaced line to the end of the source,
                        // or the whole file when nothing was replaced.
                        fs.Position = cacheStartPosition;
                        while ((realBufferSize = fs.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fsOut.Write(buffer, 0, realBufferSize);
                            fsOut.Flush();
                        }

                        // Both streams are closed explicitly inside their using blocks so neither
                        // file is still open when the original is deleted and the copy moved onto
                        // its path.
                        fsOut.Close();
                        fs.Close();
                        File.Delete(filepath);
                        // The rewritten copy takes the original path, so callers keep using the
                        // same file name.
                        File.Move(newFilePath, filepath);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogUtils.Error("【Sharp.SetJobName】", ex);
            }
        }

        /// <summary>
        /// 设置打印机RawCode
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="filepath"></param>
        /// <param name="printer"></param>
        public static void SetCode(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            // Performs the three job-name rewrites of SetJobName inline, then swaps the driver
            // block for the cached code, all in one forward pass over the file.
            try
            {
                var printerRawCode = GetCode(printer);
                // With no code available for this printer only the job name is set, and the miss
                // is logged with the printer name and the document's client driver.
                if (printerRawCode == null)
                {
                    // 设置打印作业名称为单号
                    SetJobName(doc, filepath, printer);
                    LogUtils.Error($"【SharpCode】无法读取rawCode，printer:{printer.Name}, Drive: {doc.ClientPrinterDrive}");
                    return;
                }
                // The temp-file handling and copy steps below match SetJobName.
                using (FileStream fs = File.OpenRead(filepath))
                {
                    var docNo = doc.DocNo + ".raw";

                    // 缓存到Temp目录里
                    var tempDir = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                    if (!Directory.Exists(tempDir))
                    {
                        Directory.CreateDirectory(tempDir);
                    }
                    var newFilePath = tempDir + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);
                    using (FileStream fsOut = File.Create(newFilePath))
                    {
                        var fStream = new FindStream(fs);
                        byte[] bigStr = null;
                        long firstPosition = 0;
                        long lastPosition = 0;
                        int realBufferSize = 0;
                        long cacheStartPosition = 0;

                        // 每次查找的Buffer长度
                        var buffer = new byte[1024 * 4];

                        // The three job-name directives are rewritten exactly as in SetJobName,
                        // each moving cacheStartPosition past its old line.
                        bigStr = Encoding.UTF8.GetBytes("@PJL JOB NAME");
                        firstPosition = fStream.FindPosition(bigStr, 1000);
                        // 如果存在则要先处理@PJL JOB NAME
                        if (firstPosition >= 0)
                        {
                            bigStr = Encoding.UTF8.GetBytes(NEW_LINE);
                            lastPosition = fStream.FindPosition(bigStr, 1000);

                            if (firstPosition < lastPosition)
                            {
                                fs.Position = cacheStartPosition;
                                while (fs.Position < firstPosition)
                                {
                                    realBufferSize = buffer.Length;
                                    // 越界
                                    if (buffer.Length + fs.Position > firstPosition)
                                    {
                                        realBufferSize = (int)(firstPosition - fs.Position);
                                    }
                                    realBufferSize = fs.Read(buffer, 0, realBufferSize);
                                    fsOut.Write(buffer, 0, realBufferSize);
                                    fsOut.Flush();
                                }

                                var jobNameNew = string.Format("@PJL JOB NAME=\"{0}\"{1}", docNo, NEW_LINE);
                                var byteJobNameNew = Encoding.UTF8.GetBytes(jobNameNew);

                                fsOut.Write(byteJobNameNew, 0, byteJobNameNew.Length);
                                fsOut.Flush();
                                cacheStartPosition = lastPosition + NEW_LINE.Length;
                            }
                        }

                        bigStr = Encoding.UTF8.GetBytes("@PJL SET JOBNAME");
                        fs.Position = cacheStartPosition;
                        firstPosition = fStream.FindPosition(bigStr, 5000);
                        // 如果存在则要先处理@PJL SET JOBNAME
                        if (firstPosition > 0)
                        {
                            bigStr = Encoding.UTF8.GetBytes(NEW_LINE);
                            lastPosition = fStream.FindPosition(bigStr, 1000);

                            if (firstPosition < lastPosition)
                            {
                                fs.Position = cacheStartPosition;
                                while (fs.Position < firstPosition)
                                {
                                    realBufferSize = buffer.Length;
                                    // 越界
                                    if (buffer.Length + fs.Position > firstPosition)
                                    {
                                        realBufferSize = (int)(firstPosition - fs.Position);
                                    }
                                    realBufferSize = fs.Read(buffer, 0, realBufferSize);
                                    fsOut.Write(buffer, 0, realBufferSize);
                                    fsOut.Flush();
                                }

                                var jobNameNew = string.Format("@PJL SET JOBNAME=\"{0}\"{1}", docNo, NEW_LINE);
                                var byteJobNameNew = Encoding.UTF8.GetBytes(jobNameNew);

                                fsOut.Write(byteJobNameNew, 0, byteJobNameNew.Length);
                                fsOut.Flush();
                                cacheStartPosition = lastPosition + NEW_LINE.Length;
                            }
                        }

                        bigStr = Encoding.UTF8.GetBytes("@PJL SET JOBNAMEW");
                        fs.Position = cacheStartPosition;
                        firstPosition = fStream.FindPosition(bigStr, 5000);
                        // 如果存在则要先处理@PJL SET JOBNAMEW
                        if (firstPosition > 0)
                        {
                            bigStr = Encoding.UTF8.GetBytes(NEW_LINE);
                            lastPosition = fStream.FindPosition(bigStr, 1000);

                            if (firstPosition < lastPosition)
                            {
                                fs.Position = cacheStartPosition;
                                while (fs.Position < firstPosition)
                                {
                                    realBufferSize = buffer.Length;
                                    // 越界
                                    if (buffer.Length + fs.Position > firstPosition)
                                    {
                                        realBufferSize = (int)(firstPosition - fs.Position);
                                    }
                                    realBufferSize = fs.Read(buffer, 0, realBufferSize);
                                    fsOut.Write(buffer, 0, realBufferSize);
                                    fsOut.Flush();
                                }

                                var jobNameNew = string.Format("@PJL SET JOBNAMEW=\"{0}\"{1}", docNo, NEW_LINE);
                                var byteJobNameNew = Encoding.UTF8.GetBytes(jobNameNew);

                                fsOut.Write(byteJobNameNew, 0, byteJobNameNew.Length);
                                fsOut.Flush();
                                cacheStartPosition = lastPosition + NEW_LINE.Length;
                            }
                        }

                        // The driver block is only replaced when SHARPNESS is found at a positive
                        // offset.
                        bigStr = Encoding.UTF8.GetBytes("@PJL SET SHARPNESS");
                        fs.Position = cacheStartPosition;
                        firstPosition = fStream.FindPosition(bigStr, 5000);
                        if (firstPosition > 0)
                        {
                            bigStr = Encoding.UTF8.GetBytes(NEW_LINE);
                            // firstPosition moves to just past the newline ending the SHARPNESS
                            // line, so that line itself stays in the output.
                            firstPosition = fStream.FindPosition(bigStr, 1000) + NEW_LINE.Length;

                            bigStr = Encoding.UTF8.GetBytes("@PJL SET DOCUMENTCONTROL");
                            // lastPosition is the start of the DOCUMENTCONTROL line, which is kept
                            // as well; only the bytes between the two lines are replaced.
                            lastPosition = fStream.FindPosition(bigStr, 1000);

                            // Using <= lets an empty block between the two lines be filled too.
                            if (firstPosition <= lastPosition)
                            {
                                fs.Position = cacheStartPosition;
                                // Copies up to and including the end of the SHARPNESS line, using
                                // the same clamped chunking as above.
                                while (fs.Position < firstPosition)
                                {
                                    realBufferSize = buffer.Length;
                                    // 越界
                                    if (buffer.Length + fs.Position > firstPosition)
                                    {
                                        realBufferSize = (int)(firstPosition - fs.Position);
                                    }
                                    realBufferSize = fs.Read(buffer, 0, realBufferSize);
                                    fsOut.Write(buffer, 0, realBufferSize);
                                    fsOut.Flush();
                                }

                                // The cached text, captured from the driver's own output by
                                // GetPrinterCode, is written as UTF-8 in place of the old block.
                                var byteNew = Encoding.UTF8.GetBytes(printerRawCode.Code);
                                fsOut.Write(byteNew, 0, byteNew.Length);
                                fsOut.Flush();
                                // Resuming at DOCUMENTCONTROL rather than past it keeps that line.
                                // Example: a SHARPNESS line ending with CRLF at 300 gives
                                // firstPosition 302; with DOCUMENTCONTROL at 420, bytes 302 to 419
                                // are replaced.
                                cacheStartPosition = lastPosition;
                            }
                        }

                        // The rest of the source from the resume point is copied unchanged.
                        fs.Position = cacheStartPosition;
                        while ((realBufferSize = fs.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fsOut.Write(buffer, 0, realBufferSize);
                            fsOut.Flush();
                        }

                        fsOut.Close();
                        fs.Close();
                        File.Delete(filepath);
                        // The rewritten copy replaces the original at the same path.
                        File.Move(newFilePath, filepath);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, as in SetJobName.
                LogUtils.Error("【Sharp.SetRawCode】", ex);
            }
        }

        /// <summary>
        /// 获取RawCode信息
        /// </summary>
        /// <param name="printer"></param>
        /// <returns></returns>
        static RawCodeModel GetCode(PrinterInfoModel printer)
        {
            // The lookup order is the dictionary, then the CodeSharp JSON file, then a fresh
            // capture from the driver; each later source is tried only when the one before yields
            // nothing.
            RawCodeModel result = null;

            // The dictionary is shared by all callers, so reads and removals happen under
            // lockCodeDic; the file and driver steps below run outside the lock.
            lock (lockCodeDic)
            {
                if (RawCodeDic.ContainsKey(printer.Id))
                {
                    result = RawCodeDic[printer.Id];
                    // An entry is stale when the printer's address, driver or name differs from
                    // the values stored when the code was captured; it is evicted so the next
                    // sources are tried.
                    if (result.PrinterAddress != printer.Address || result.PrinterDrive != printer.Drive || result.PrinterName != printer.Name)
                    {
                        result = null;
                        RawCodeDic.Remove(printer.Id);
                    }
                }
            }

            #region 读取临时文件
            // The disk cache lives at CodeSharp\{Id}.code under the application folder; e.g.
            // printer id 7 gives CodeSharp\7.code.
            var codeFileName = string.Format("{0}.code", printer.Id);
            var codeFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeSharp");
            codeFilePath = Path.Combine(codeFilePath, codeFileName);
            if (result == null && File.Exists(codeFilePath))
            {
                try
                {
                    // A file that cannot be read or parsed is ignored by the empty catch, and the
                    // code is captured from the driver instead; a result loaded here is returned
                    // without being added to the dictionary.
                    result = JsonUtils.Deserialize<RawCodeModel>(File.ReadAllText(codeFilePath, Encoding.UTF8));
                    if (result != null)
                    {
                        if (result.PrinterAddress != printer.Address || result.PrinterDrive != printer.Drive || result.PrinterName != printer.Name)
                        {
                            result = null;
                            // A file written for a different printer identity is deleted so it is
                            // not read again.
                            File.Delete(codeFilePath);
                        }
                    }
                }
                catch { }
            }
            #endregion

            #region 读取失败则读取打印机Raw代码
            if (result == null)
            {
                // A null capture caches nothing, so the next call tries the driver again.
                result = GetPrinterCode(printer);
                if (result != null)
                {
                    lock (lockCodeDic)
                    {
                        // The indexer overwrites any entry stored meanwhile by another caller for
                        // the same id.
                        RawCodeDic[printer.Id] = result;
                    }
                    #region 写入临时文件
                    try
                    {
                        var codeDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CodeSharp");
                        if (!Directory.Exists(codeDir))
                        {
                            Directory.CreateDirectory(codeDir);
                        }
                        // Failures writing the file are ignored; the dictionary still holds the
                        // code for this process.
                        File.WriteAllText(codeFilePath, JsonUtils.Serialize(result), Encoding.UTF8);
                    }
                    catch { }
                    #endregion
                }
            }
            #endregion

            // Null when no source produced a code for the printer.
            return result;
        }

        /// <summary>
        /// 获取Sharp打印机的RawCode
        /// </summary>
        /// <param name="printer"></param>
        /// <returns></returns>
        static RawCodeModel GetPrinterCode(PrinterInfoModel printer)
        {
            RawCodeModel result = null;
            try
            {
                #region 读取Sharp打印机的Raw代码
                // The driver's output is captured by printing into a GUID-named .txt file in the
                // temp folder.
                var filepath = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                if (!Directory.Exists(filepath))
                {
                    Directory.CreateDirectory(filepath);
                }
                filepath = filepath + Guid.NewGuid().ToString("n") + ".txt";

                using (PrintDocument pd = new PrintDocument())
                {
                    // 指定打印机名称
                    pd.PrinterSettings.PrinterName = printer.Name;
                    // 是否保存到文件
                    pd.PrinterSettings.PrintToFile = true;
                    // 指定打印文件名
                    pd.PrinterSettings.PrintFileName = filepath;
                    // Print runs synchronously through the driver named printer.Name, and with
                    // PrintToFile set its output goes to PrintFileName instead of the device.
                    pd.Print();
                    #region 截取 @PJL SET SHARPNESS 和 @PJL SET DOCUMENTCONTROL 之间的内容
                    string content = null;
                    using (var sr = File.OpenText(filepath))
                    {
                        string allText = sr.ReadToEnd();
                        var startIndex = allText.IndexOf("@PJL SET SHARPNESS");
                        // Checking startIndex > 0 both confirms the marker and moves to the
                        // character after the end of its line, so the SHARPNESS line itself is
                        // left out of the captured text.
                        if (startIndex > 0)
                        {
                            startIndex = allText.IndexOf('\n', startIndex) + 1;
                        }
                        // The search starts on the line after SHARPNESS. Example: the marker at 40
                        // with its newline at 70 gives startIndex 71, and DOCUMENTCONTROL at 200
                        // captures characters 71 to 199.
                        var endIndex = allText.IndexOf("@PJL SET DOCUMENTCONTROL", startIndex);
                        if (startIndex > 0 && endIndex > startIndex)
                        {
                            content = allText.Substring(startIndex, endIndex - startIndex);
                        }
                        else
                        {
                            // Reached when either marker is missing or the block is empty; the
                            // capture then returns null.
                            LogUtils.Error($"【SharpCode】驱动未设置 用户/密码，printer: {printer.Name}, Drive: {printer.Drive}");
                        }
                    }
                    if (!string.IsNullOrEmpty(content))
                    {
                        // The printer identity stored here is what GetCode compares against later
                        // to detect a stale entry.
                        result = new RawCodeModel
                        {
                            PrinterName = printer.Name,
                            PrinterDrive = printer.Drive,
                            PrinterAddress = printer.Address,
                            Code = content,
                            UpdateTime = DateTime.Now
                        };
                    }
                    #endregion

                    try
                    {
                        // The capture file is removed; a failed delete is ignored.
                        File.Delete(filepath);
                    }
                    catch { }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Exceptions from printing or reading are logged and the method returns null.
                LogUtils.Error("【GetPrinterCode】", ex);
            }
            return result;
        }

        /// <summary>
        /// In-memory cache of captured codes keyed by printer id, shared by all calls for the life
        /// of the process and always accessed under lockCodeDic.
        /// </summary>
        static Dictionary<int, RawCodeModel> RawCodeDic = new Dictionary<int, RawCodeModel>();
        static object lockCodeDic = new object();

        /// <summary>
        /// Captured code with the printer identity it came from; it is kept in RawCodeDic and
        /// serialized to JSON in the CodeSharp files.
        /// </summary>
        class RawCodeModel
        {
            /// <summary>
            /// 打印机名称
            /// </summary>
            public string PrinterName { get; set; }
            /// <summary>
            /// Drive
            /// </summary>
            public string PrinterDrive { get; set; }
            /// <summary>
            /// 打印机地址
            /// </summary>
            public string PrinterAddress { get; set; }
            /// <summary>
            /// Code
            /// </summary>
            public string Code { get; set; }
            /// <summary>
            /// 更新时间
            /// </summary>
            public DateTime UpdateTime { get; set; }
        }
    }
}
