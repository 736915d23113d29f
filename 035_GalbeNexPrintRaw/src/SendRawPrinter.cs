using System;
using System.Printing;
using System.Runtime.InteropServices;

namespace GalbeNex.Print.Raw
{
    public class SendRawPrinter
    {
        /// <summary>
        /// Bytes read from the file and passed to each WritePrinter call.
        /// </summary>
        private const int BUFFER_SIZE = 1024 * 8;

        /// <summary>
        /// The Win32Api class declares external functions to communicate with the spooler
        /// </summary>
        private static class Win32Api
        {
            /// <summary>
            /// No CharSet is given, so strings are marshalled as ANSI.
            /// </summary>
            private const string Winspool = "Winspool.drv";

            [DllImport(Winspool, EntryPoint = "OpenPrinter")]
            public static extern bool OpenPrinter(string pPrinterName, ref IntPtr phPrinter, IntPtr pDefault);

            [DllImport(Winspool, EntryPoint = "ClosePrinter")]
            public static extern bool ClosePrinter(IntPtr hPrinter);

            [DllImport(Winspool, EntryPoint = "StartDocPrinter")]
            public static extern Int32 StartDocPrinter(IntPtr hPrinter, Int32 Level, ref DOC_INFO_1 pDocInfo);

            [DllImport(Winspool, EntryPoint = "EndDocPrinter")]
            public static extern bool EndDocPrinter(IntPtr hPrinter);

            [DllImport(Winspool, EntryPoint = "StartPagePrinter")]
            public static extern bool StartPagePrinter(IntPtr hPrinter);

            [DllImport(Winspool, EntryPoint = "EndPagePrinter")]
            public static extern bool EndPagePrinter(IntPtr hPrinter);

            [DllImport(Winspool, EntryPoint = "WritePrinter")]
            public static extern bool WritePrinter(IntPtr hPrinter, byte[] pBuf, int cbBuf, ref Int32 pcWritten);
        }

        /// <summary>
        /// The DOC_INFO_1 structure
        /// function's data-type argument; specifies the spool file's name, its destination, and a datatype
        /// for example "RAW" indicates that the application has already performed all printer formatting
        /// that will be required when the statement is actually printed
        /// </summary>
        private struct DOC_INFO_1
        {
            /// <summary>
            /// Field order must match the native DOC_INFO_1 layout, because the struct is
            /// marshalled by position.
            /// </summary>
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        /// <summary>
        ///  SendFile sends a file directly to a print queue using the Win32 spooler.
        /// </summary>
        /// <param name="printerName"></param>
        /// <param name="fileName"></param>
        /// <param name="docName"></param>
        /// <returns></returns>
        public static bool SendFile(string printerName, string fileName, string docName = null)
        {
            #region 发送打印
            bool bSuccess = false; // Assume failure unless you specifically succeed.
            // Zero until OpenPrinter fills in the handle.
            IntPtr hPrinter = new IntPtr(0);
            var jobId = 0;
            // Each end or close call runs only after its matching start succeeded, and always in
            // reverse order: page, then document, then printer.
            if (OpenPrinter(printerName, ref hPrinter))
            {
                // StartDocPrinter returns the spooler job id, or 0 on failure. The id is kept so
                // the job can be cancelled below.
                if ((jobId = StartDocPrinter(hPrinter, docName)) > 0)
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        bSuccess = WritePrinter(hPrinter, fileName);
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            #endregion
            #region 打印失败移除打印任务
            // A job that was created but not written is cancelled so it does not remain in the
            // queue. Errors here are ignored because false is returned anyway.
            if (jobId > 0 && !bSuccess)
            {
                try
                {
                    LocalPrintServer server = new LocalPrintServer();
                    PrintQueue queue = server.GetPrintQueue(printerName);
                    // GetJob is tried only when the queue holds jobs. A job that no longer exists
                    // throws, and the exception is swallowed.
                    if (queue.NumberOfJobs > 0)
                    {
                        PrintSystemJobInfo job = queue.GetJob(jobId);
                        job?.Cancel();
                    }
                }
                catch
                {
                }
            }
            #endregion

            return bSuccess;
        }

        /// <summary>
        /// 开启打印机
        /// </summary>
        /// <param name="pPrinterName"></param>
        /// <param name="phPrinter"></param>
        /// <returns></returns>
        private static bool OpenPrinter(string pPrinterName, ref IntPtr phPrinter)
        {
            var result = false;
            try
            {
                result = Win32Api.OpenPrinter(pPrinterName, ref phPrinter, IntPtr.Zero);
            }
            catch (Exception ex)
            {
                Log("【Win32Api.OpenPrinter 异常】", ex);
            }
            return result;
        }

        /// <summary>
        /// 关闭打印机
        /// </summary>
        /// <param name="hPrinter"></param>
        /// <returns></returns>
        private static bool ClosePrinter(IntPtr hPrinter)
        {
            var result = false;
            try
            {
                result = Win32Api.ClosePrinter(hPrinter);
            }
            catch (Exception ex)
            {
                Log("【Win32Api.ClosePrinter 异常】", ex);
            }
            return result;
        }

        /// <summary>
        /// 生成作业(RAW模式)
        /// </summary>
        /// <param name="hPrinter"></param>
        /// <param name="docName">作业名称</param>
        /// <returns></returns>
        private static Int32 StartDocPrinter(IntPtr hPrinter, string docName)
        {
            var result = 0;
            try
            {
                var pDocInfo = new DOC_INFO_1();
                // A null or empty docName falls back to a fixed job name.
                pDocInfo.pDocName = string.IsNullOrEmpty(docName) ? "TORTALIN RAW Document" : docName;
                // RAW makes the spooler pass the bytes unchanged, so the PJL header edited earlier
                // reaches the printer as written.
                pDocInfo.pDataType = "RAW";
                // A null output file sends the job to the printer's port rather than to a file.
                pDocInfo.pOutputFile = null;
                result = Win32Api.StartDocPrinter(hPrinter, 1, ref pDocInfo);
            }
            catch (Exception ex)
            {
                Log("【Win32Api.StartDocPrinter 异常】", ex);
            }
            return result;
        }

        /// <summary>
        /// 作业完成
        /// </summary>
        /// <param name="hPrinter"></param>
        /// <returns></returns>
        private static bool EndDocPrinter(IntPtr hPrinter)
        {
            var result = false;
            try
            {
                result = Win32Api.EndDocPrinter(hPrinter);
            }
            catch (Exception ex)
            {
                Log("【Win32Api.EndDocPrinter 异常】", ex);
            }
            return result;
        }

        /// <summary>
        /// StartPagePrinter入队
        /// </summary>
        /// <param name="hPrinter"></param>
        /// <returns></returns>
        private static bool StartPagePrinter(IntPtr hPrinter)
        {
            var result = false;
            try
            {
                result = Win32Api.StartPagePrinter(hPrinter);
            }
            catch (Exception ex)
            {
                Log("【Win32Api.StartPagePrinter 异常】", ex);
            }
            return result;
        }

        /// <summary>
        /// StartPagePrinter出队
        /// </summary>
        /// <param name="hPrinter"></param>
        /// <returns></returns>
        private static bool EndPagePrinter(IntPtr hPrinter)
        {
            var result = false;
            try
            {
                result = Win32Api.EndPagePrinter(hPrinter);
            }
            catch (Exception ex)
            {
                Log("【Win32Api.EndPagePrinter 异常】", ex);
            }
            return result;
        }

        /// <summary>
        /// 发送打印信息
        /// </summary>
        /// <param name="hPrinter"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private static bool WritePrinter(IntPtr hPrinter, string fileName)
        {
            var result = false;
            try
            {
                // It seems logical that the WritePrinter call would want to know the size of the array .. but it doesn't.
                // Instead, the 'cbBuf' argument is used to determine how many bytes to write.
                // This means that if you allocate a giant receive buffer and you're only filling it a little bit, you need
                // to limit the the number of bytes written by adjusting the value of the array's Length property.
                // The byte arrays you pass are converted into unmanaged memory and are fixed at the size you declare.

                long totalSent = 0;
                long totalWritten = 0;
                Int32 totalCached = 0;

                // File.Open with only a mode asks for read/write access and no sharing, so the
                // file must be writable and not open elsewhere.
                using (var fs = System.IO.File.Open(fileName, System.IO.FileMode.Open))
                {
                    // Length of reading file
                    var TotalLength = fs.Length;
                    Int32 needCacheLength = 0;
                    var cache = new byte[BUFFER_SIZE];
                    while ((needCacheLength = fs.Read(cache, 0, cache.Length)) > 0)
                    {
                        totalSent += needCacheLength;
                        totalCached = 0;
                        // cbBuf is the count just read, so a short final chunk sends only its real
                        // bytes. For example, a 20000-byte file goes out as 8192, 8192 and 3616.
                        if (Win32Api.WritePrinter(hPrinter, cache, needCacheLength, ref totalCached))
                        {
                            totalWritten += totalCached;
                            if (totalSent < TotalLength)
                            {
                                cache = new byte[BUFFER_SIZE];
                            }
                        }
                        else
                        {
                            var lastWin32Error = Marshal.GetLastWin32Error();
                            Log($"【LastError】{lastWin32Error}");
                            return false;
                        }
                    }

                    result = true;
                }
            }
            catch (Exception ex)
            {
                Log("【Win32Api.WritePrinter 异常】", ex);
            }
            return result;
        }

        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="message"></param>
        /// <param name="ex"></param>
        static void Log(string message, Exception ex = null)
        {
        }
    }
}
