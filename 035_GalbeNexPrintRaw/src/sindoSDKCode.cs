/*
 * Rewrites a print file in place so that its PJL SET JOBATTR line carrying @ACNA= holds the
 * document number. The file is streamed into a GUID-named copy under the application's temp
 * folder: bytes before that line are copied, a replacement line is written, the rest follows, and
 * the copy is moved over the original. SetCode only calls SetJobName.
 */
using CSR.Logs;
using GalbeNex.Business.DTO;
using System;
using System.IO;
using System.Text;

namespace GalbeNex.Print.Raw
{
    /// <summary>
    /// Sindo SDK打印
    /// </summary>
    public class sindoSdkCode
    {
        /// <summary>
        /// Lines here are expected to end in a bare LF, so one byte is skipped after the located
        /// newline.
        /// </summary>
        const string NEW_LINE = "\n";

        /// <summary>
        /// 设置打印作业名称
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="filepath"></param>
        /// <param name="printer"></param>
        public static void SetJobName(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            try
            {
                #region JobName
                using (FileStream fs = File.OpenRead(filepath))
                {
                    // The account name written is the document number with .raw appended.
                    var docNo = doc.DocNo + ".raw";

                    // 缓存到Temp目录里
                    var tempDir = AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                    if (!Directory.Exists(tempDir))
                    {
                        Directory.CreateDirectory(tempDir);
                    }
                    // A GUID name keeps simultaneous rewrites apart, and the source extension is
                    // kept.
                    var newFilePath = tempDir + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);
                    using (FileStream fsOut = File.Create(newFilePath))
                    {
                        var fStream = new FindStream(fs);
                        byte[] bigStr = null;
                        long firstPosition = 0;
                        long lastPosition = 0;
                        int realBufferSize = 0;
                        // cacheStartPosition marks the first source byte not yet copied to the
                        // output.
                        long cacheStartPosition = 0;

                        // 每次查找的Buffer长度
                        var buffer = new byte[1024 * 4];

                        bigStr = Encoding.UTF8.GetBytes(@"@PJL SET JOBATTR=""@ACNA=");
                        // A result >= 0 counts as found, so a match at offset 0 is accepted.
                        firstPosition = fStream.FindPosition(bigStr, 1000);
                        // 如果存在则要先处理@PJL SET JOBATTR
                        if (firstPosition >= 0)
                        {
                            bigStr = Encoding.UTF8.GetBytes(NEW_LINE);
                            lastPosition = fStream.FindPosition(bigStr, 1000);

                            // The line is only replaced when its newline lies after the match;
                            // otherwise the whole file is copied unchanged below.
                            if (firstPosition < lastPosition)
                            {
                                fs.Position = cacheStartPosition;
                                // Copies the bytes before the directive in 4 KB chunks, clamping
                                // the last chunk so it stops exactly at the match.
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

                                // Example: DocNo 12345 produces @PJL SET JOBATTR="@ACNA=12345.raw"
                                // followed by LF.
                                var jobNameNew = string.Format("@PJL SET JOBATTR=\"@ACNA={0}\"{1}", docNo, NEW_LINE);
                                var byteJobNameNew = Encoding.UTF8.GetBytes(jobNameNew);

                                fsOut.Write(byteJobNameNew, 0, byteJobNameNew.Length);
                                fsOut.Flush();
                                // Skips the old line and its LF. Example: a match at 0 with its
                                // newline at 40 resumes copying at 41.
                                cacheStartPosition = lastPosition + NEW_LINE.Length;
                            }
                        }

                        // Copies the remainder, or the whole file when nothing was replaced.
                        fs.Position = cacheStartPosition;
                        while ((realBufferSize = fs.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            fsOut.Write(buffer, 0, realBufferSize);
                            fsOut.Flush();
                        }

                        // Both streams are closed before the original is deleted and the copy
                        // moved onto its path.
                        fsOut.Close();
                        fs.Close();
                        File.Delete(filepath);
                        File.Move(newFilePath, filepath);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, leaving the caller no sign that the rewrite
                // failed.
                LogUtils.Error("【FujiXerox.SetJobName】", ex);
            }
        }

        /// <summary>
        /// 设置打印作业名称
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="filepath"></param>
        /// <param name="printer"></param>
        public static void SetCode(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            // No code block is inserted for this printer family; only the job attribute is
            // rewritten.
            SetJobName(doc, filepath, printer);
        }
    }
}
