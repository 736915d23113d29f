/*
 * Sends a raw print file to a printer either through the Windows spooler or directly over TCP.
 * PrintRawByAPI follows the spooler handshake in a fixed order: open the printer, start a
 * document, start a page, copy the file in 8 KB chunks, end the page, end the document, then
 * close. If that fails, it removes the half-built job through WMI by its job id. PrintRawBySocket
 * streams the file to port 9100 and then waits up to about three seconds for the printer to
 * answer, using the instance field flag that it shares with ReceiveCallback. The spooler wrappers
 * catch every exception, log it through LogHelper and return false or 0, so callers see only
 * success flags.
 */
using System;
using System.IO;

namespace GARVAREN.Printing.Default
{
    public partial class PrintJob:iPrintJob
    {
        /// <summary>
        /// Chunk size of 8192 bytes, shared by file reads, spooler writes, socket sends and the
        /// socket receive buffer.
        /// </summary>
        const int BUFFER_SIZE = 8 * 1024;

        /// <summary>
        /// Starts true and is cleared either by ReceiveCallback when the printer answers or by the
        /// wait loop in PrintRawBySocket after about 3.1 seconds.
        /// </summary>
        bool flag = true;

        /// <summary>
        /// 傳入打印資訊等將文件轉發到打印機上
        /// </summary>
        /// <param name="Raw">raw文件的文件路徑，raw文件是除了spooler外最原始的文件</param>
        /// <param name="sPrintName">要打印到的目的打印機</param>
        /// <param name="jobtype">文件類型</param>
        /// <param name="ticket">打印文件需要的打印設置</param>
        /// <returns>返回是否傳送成功</returns>
        public virtual bool PrintRawByAPI(FileInfo Raw, string sPrintName, JobType jobtype, GARVAREN_PrintTicket ticket)
        {
            bool bSuccess = false;             // 打印的结果，成功或者失败
            IntPtr hPrinter = new IntPtr(0);   // 打印机的辅助操作句柄
            int dwJob = 0;                     // 打印作业

            // If the printer cannot be opened, dwJob stays 0 and the method returns false without
            // any cleanup.
            if (OpenPrinter(sPrintName, ref hPrinter))
            {
                // Raw.Name, the file name without its directory, becomes the job name in the
                // queue. A result of 0 means no job was created, so nothing later tries to cancel
                // one.
                if ((dwJob = StartDocPrinter(hPrinter, Raw.Name)) > 0)
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        // Raw.ToString() gives the path the FileInfo was built from, and
                        // WritePrinter opens that path itself.
                        bSuccess = WritePrinter(hPrinter, Raw.ToString());
                        // EndPagePrinter and EndDocPrinter run even when the write failed, so the
                        // page and document are closed before the handle is released.
                        EndPagePrinter(hPrinter);
                    }

                    EndDocPrinter(hPrinter);
                }

                // The handle is closed before any cancel, because CancelPrintJob finds the job
                // through WMI by its id and uses no printer handle.
                ClosePrinter(hPrinter);
            }

            //如果不成功，并且作业已经被添加到打印队列，则从打印队列里面删除该作业
            if (dwJob > 0 && !bSuccess)
            {
                // A failed cancel is only logged; the method still returns false.
                if (!CancelPrintJob(dwJob))
                {
                    LogHelper.LogProvider.Write("CancelPrintJob err", LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
                }
            }

            return bSuccess;
        }

        #region API Private code
        /// <summary>
        /// Mirrors the native DOC_INFO_1 layout in sequential field order. StartDocPrinter is
        /// called with level 1 and reads these three strings by position, so their order must not
        /// change.
        /// </summary>
        private struct DOC_INFO_1
        {
            public string pDocName;  // 作业的名称
            public string pOutputFile;  // 输出文件名称
            public string pDataType;   // 数据类型 only support RAW mode
        }

        /// <summary>
        /// 对相应的win32 API进行封装
        /// </summary>
        private static class Win32Api
        {
            /// <summary>
            /// These imports set no CharSet, so strings are marshalled with the default ANSI
            /// character set.
            /// </summary>
            const string Winspool = "Winspool.drv";
            [System.Runtime.InteropServices.DllImport(Winspool, EntryPoint = "OpenPrinter")]
            public static extern bool OpenPrinter(string pPrinterName, ref IntPtr phPrinter, IntPtr pDefault);

            [System.Runtime.InteropServices.DllImport(Winspool, EntryPoint="ClosePrinter")]
            public static extern bool ClosePrinter(IntPtr hPrinter);

            [System.Runtime.InteropServices.DllImport(Winspool, EntryPoint="StartDocPrinter")]
            public static extern int StartDocPrinter(IntPtr hPrinter, Int32 Level, ref PrintJob.DOC_INFO_1 pDocInfo);

            [System.Runtime.InteropServices.DllImport(Winspool, EntryPoint="EndDocPrinter")]
            public static extern bool EndDocPrinter(IntPtr hPrinter);

            [System.Runtime.InteropServices.DllImport(Winspool, EntryPoint="StartPagePrinter")]
            public static extern bool StartPagePrinter(IntPtr hPrinter);

            [System.Runtime.InteropServices.DllImport(Winspool, EntryPoint="EndPagePrinter")]
            public static extern bool EndPagePrinter(IntPtr hPrinter);

            /// <summary>
            /// cbBuf tells the spooler how many bytes of pBuf to take, and pcWritten receives the
            /// number it accepted.
            /// </summary>
            [System.Runtime.InteropServices.DllImport(Winspool, EntryPoint="WritePrinter")]
            public static extern bool WritePrinter(IntPtr hPrinter, byte[] pBuf, int cbBuf, ref int pcWritten);
        }
        #endregion

        #region Private API method

        /// <summary>
        /// 打开打印机
        /// </summary>
        /// <param name="pPrinterName">目的打印机的名字</param>
        /// <param name="phPrinter">获取打印机的辅助操作句柄</param>
        /// <returns>如果成功返回true，否则返回false</returns>
        static bool OpenPrinter(string pPrinterName, ref IntPtr phPrinter)
        {
            bool bSuccess = false;
            try
            {
                // Passing IntPtr.Zero for pDefault opens the printer with default access and
                // settings.
                bSuccess = Win32Api.OpenPrinter(pPrinterName, ref phPrinter, IntPtr.Zero);
            }
            catch (Exception)
            {
                LogHelper.LogProvider.Write("Win32Api.OpenPrinter err", LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
            }
            return bSuccess;
        }

        /// <summary>
        /// 关闭打印机辅助句柄
        /// </summary>
        /// <param name="hPrinter">需要关闭的打印机辅助句柄</param>
        /// <returns>如果成功则返回true，否则返回false</returns>
        static bool ClosePrinter(IntPtr hPrinter)
        {
            bool bSuccess = false;
            try
            {
                bSuccess = Win32Api.ClosePrinter(hPrinter);
            }
            catch (Exception)
            {
                LogHelper.LogProvider.Write("Win32Api.ClosePrinter err", LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
            }
            return bSuccess;
        }

        /// <summary>
        /// 开始一个打印作业
        /// </summary>
        /// <param name="hPrinter">打印机的辅助作业句柄</param>
        /// <param name="docName">打印作业的名称</param>
        /// <returns>如果返回值大于0，则表示该作业创建成功，并且代表该打印作业在队列中的位置；否则返回0</returns>
        static int StartDocPrinter(IntPtr hPrinter, string docName)
        {
            int dwJob = 0;

            try
            {
                // 描述Printer信息
                PrintJob.DOC_INFO_1 di;

                // A null or empty name falls back to a fixed title, so the spooler always gets a
                // non-empty job name.
                di.pDocName = string.IsNullOrEmpty(docName) ? "TORTALIN RAW Document" : docName;
                // RAW makes the spooler pass the bytes to the printer unchanged, so the file must
                // already be in a language the printer understands.
                di.pDataType = "RAW";
                // A null output file sends the job to the printer's port rather than to a file.
                di.pOutputFile = null;

                // Level 1 tells the API to read di as DOC_INFO_1. The return value is the spooler
                // job id, or 0 on failure.
                dwJob = Win32Api.StartDocPrinter(hPrinter, 1, ref di);
            }
            catch (Exception)
            {
                LogHelper.LogProvider.Write("Win32Api.StartDocPrinter err", LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
            }
            return dwJob;
        }

        /// <summary>
        /// 结束假脱机打印作业
        /// </summary>
        /// <param name="hPrinter">打印机的辅助操作句柄</param>
        /// <returns>如果成功则返回true，否则返回false</returns>
        static bool EndDocPrinter(IntPtr hPrinter)
        {
            bool bSuccess = false;
            try
            {
                bSuccess = Win32Api.EndDocPrinter(hPrinter);
            }
            catch (Exception)
            {
                LogHelper.LogProvider.Write("Win32Api.EndDocPrinter err", LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
            }
            return bSuccess;
        }

        /// <summary>
        /// 开始一个新页打印
        /// </summary>
        /// <param name="hPrinter">打印机的辅助句柄</param>
        /// <returns>如果成功则返回true，否则返回false</returns>
        static bool StartPagePrinter(IntPtr hPrinter)
        {
            bool bSuccess = false;
            try
            {
                bSuccess = Win32Api.StartPagePrinter(hPrinter);
            }
            catch (Exception)
            {
                LogHelper.LogProvider.Write("Win32Api.StartPagePrinter err", LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
            }
            return bSuccess;
        }

        /// <summary>
        /// 结束一个新页打印
        /// </summary>
        /// <param name="hPrinter">打印机的辅助句柄</param>
        /// <returns>如果成功则返回true，否则返回false</returns>
        static bool EndPagePrinter(IntPtr hPrinter)
        {
            bool bSuccess = false;
            try
            {
                bSuccess = Win32Api.EndPagePrinter(hPrinter);
            }
            catch (Exception)
            {
                LogHelper.LogProvider.Write("Win32Api.EndPagePrinter err", LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
            }
            return bSuccess;
        }

        /// <summary>
        /// 向打印机写入RAW文件数据
        /// </summary>
        /// <param name="hPrinter">打印机的辅助句柄</param>
        /// <param name="fileName">RAW文件名称路径，输入的打印数据将这个RAW文件中复制出来</param>
        /// <returns>如果成功则返回true，否则返回false</returns>
        static bool WritePrinter(IntPtr hPrinter, string fileName)
        {
            bool bSuccess = false;
            try
            {
                long lStreamLength = 0;
                long lWritePosition = 0;

                long lTotalWritten = 0;
                int iRead = 0;
                int iWritten = 0;
                // A missing or locked file throws here, and the catch below logs it and returns
                // false.
                using (FileStream raw = File.Open(fileName, FileMode.Open, FileAccess.Read))
                {
                    lStreamLength = raw.Length;
                    byte[] buffer = new byte[BUFFER_SIZE];

                    // Example: a 20,000-byte file goes out as writes of 8192, 8192 and 3616 bytes.
                    // Passing iRead instead of the buffer length keeps the last call from sending
                    // bytes left over from an earlier chunk.
                    while ((iRead = raw.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        lTotalWritten += iRead;

                        iWritten = 0;

                        if (Win32Api.WritePrinter(hPrinter, buffer, iRead, ref iWritten))
                        {
                            lWritePosition += iWritten;

                            if (lTotalWritten < raw.Length)
                            {
                                buffer = new byte[BUFFER_SIZE];
                            }
                        }
                        else
                        {
                            // The first rejected write returns false at once. The using block
                            // still closes the file, and the caller still ends the page and the
                            // document.
                            int errCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();
                            LogHelper.LogProvider.Write("GetLastWin32Error", LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
                            return false;
                        }
                    }

                    // Reached only after every chunk was accepted; an empty file sends nothing and
                    // still counts as success.
                    bSuccess = true;
                }
            }
            catch (Exception)
            {
                LogHelper.LogProvider.Write("Win32Api.WritePrinter err", LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
            }
            return bSuccess;
        }

        /// <summary>
        /// 从打印队列中删除作业
        /// </summary>
        /// <param name="printJobID">需要删除的打印作业在队列中的位置</param>
        /// <returns>如果成功则返回true，否则返回false</returns>
        public static bool CancelPrintJob(int printJobID)
        {
            bool flag = false;
            try
            {
                // Queries every spooler job on the machine through WMI, across all printers, not
                // just the one written to.
                string str = "SELECT * FROM Win32_PrintJob";
                System.Management.ManagementObjectSearcher objectSearcher = new System.Management.ManagementObjectSearcher(str);
                System.Management.ManagementObjectCollection PrintJobCollection = objectSearcher.Get();
                foreach (System.Management.ManagementObject PrintJob in PrintJobCollection)
                {
                    string stjob = PrintJob.Properties["Name"].Value.ToString();
                    // Win32_PrintJob names have the form "printer, id". The second comma-separated
                    // part is parsed, and Convert.ToInt32 accepts the leading space, so "Office,
                    // 12" gives 12. A Name that cannot be split or parsed this way throws, and the
                    // method returns false.
                    int jobid = System.Convert.ToInt32(stjob.Split(System.Convert.ToChar(","))[1]);
                    if (jobid == printJobID)
                    {
                        // Only the first job whose id matches is deleted; the loop then stops.
                        PrintJob.Delete();
                        
                        flag = true;
                        break;
                    }

                }
                return flag;

            }
            catch (Exception)
            {
                // Any WMI or parsing failure is reported as false, without logging.
                return false;
            }

        }
        #endregion

        #region print raw data to printer by socket
        /// <summary>
        /// 接收方法，在接收到printer傳送回來的數據後就返回
        /// 此部分是爲了使接收數據成爲異步方式而定義的
        /// </summary>
        /// <param name="result"></param>
        private void ReceiveCallback(System.IAsyncResult result)
        {
            // Runs on a pool thread once the receive posted in PrintRawBySocket completes.
            // EndReceive finishes that operation, and the received bytes themselves are never
            // inspected.
            try
            {
                byte[] receiveBuf = new Byte[BUFFER_SIZE];

                System.Net.Sockets.Socket client = (System.Net.Sockets.Socket)result.AsyncState;
                // If PrintRawBySocket has already closed the socket, this check or the exception
                // from EndReceive skips the completion, and the empty catch swallows it.
                if (client.Connected)
                {
                    client.EndReceive(result);

                    result.AsyncWaitHandle.Close();
                }
            }
            catch (Exception)
            {

            }
            // Cleared whether or not the receive succeeded, so any callback ends the wait loop in
            // PrintRawBySocket.
            flag = false;

        }

        /// <summary>
        /// 傳入打印資訊等，打印raw文件流
        /// </summary>
        /// <param name="Raw"></param>
        /// <param name="PrinterIP"></param>
        /// <param name="jobtype"></param>
        /// <param name="ticket"></param>
        /// <returns></returns>
        public virtual bool PrintRawBySocket(FileInfo Raw, System.Net.IPEndPoint PrinterIP, JobType jobtype, GARVAREN_PrintTicket ticket)
        {
            bool bSent = false;

            try
            {
                byte[] buffer = new Byte[BUFFER_SIZE];
                int iRead = 0;
                System.Net.IPAddress printerIP = PrinterIP.Address;
                // An InterNetwork socket takes only IPv4 addresses, so an IPv6 endpoint fails at
                // Connect and is logged by the catch below.
                System.Net.Sockets.Socket socket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork,
                    System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                // This timeout applies only to synchronous receives; the asynchronous receive
                // below is bounded by the wait loop instead.
                socket.ReceiveTimeout = 2000;
                // Only the address of PrinterIP is used; the connection always goes to TCP port
                // 9100, the common port for raw printing.
                socket.Connect(new System.Net.IPEndPoint(printerIP, 9100));
                // The receive is posted before any data is sent, so a reply the printer makes
                // during or after the upload triggers ReceiveCallback.
                socket.BeginReceive(buffer, 0, buffer.Length, System.Net.Sockets.SocketFlags.None,
                    new AsyncCallback(ReceiveCallback), socket);
                // Connect throws on failure, so the else branch only matters if the connection
                // drops between Connect and this check.
                if (socket.Connected)
                {
                    using (System.IO.FileStream raw = new System.IO.FileStream(Raw.ToString(), FileMode.Open, FileAccess.Read))
                    {
                        while ((iRead = raw.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            // Sends only the iRead bytes just read. A blocking Send returns once
                            // all of them are handed to the network stack.
                            socket.Send(buffer, iRead, System.Net.Sockets.SocketFlags.None);
                            buffer = new Byte[BUFFER_SIZE];
                        }
                    }

                    int i = 0;
                    // Polls every 100 ms. Without a callback, i reaches 31 after 31 sleeps, so the
                    // wait ends after about 3.1 seconds.
                    while (flag)
                    {
                        System.Threading.Thread.Sleep(100);
                        i++;
                        if (i > 30)
                            flag = false;
                    }

                    if (socket.Connected)
                    {
                        socket.Close();
                    }
                    // Success means every byte of the file was sent; any reply from the printer is
                    // not checked.
                    bSent = true;
                }
                else
                {
                    LogHelper.LogProvider.Write("Send Raw To Printer By Socket conn error", LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
                }

            }
            catch (Exception e)
            {
                // Exceptions, including failed connects, are logged with their message and make
                // the method return false.
                LogHelper.LogProvider.Write("PrintRawBySocket err " + e.Message, LogHelper.LogMessageType.Debug, LogHelper.LogicType.OtherLogger);
            }
            return bSent;
        }

        #endregion
    }
}
