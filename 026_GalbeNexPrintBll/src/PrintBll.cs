/*
 * Runs print jobs through one in-memory queue per printer. Start adds a job to its printer's queue
 * and, when that queue is new, hands it to a thread-pool worker running BeginPrint. The worker
 * takes the printer lock through the LockPrinter call, drains the queue through ExecPrint and
 * releases the lock; after about 20 seconds without work it removes its queue and exits. For each
 * document, ExecPrint loads its record, fetches the file from a backup service when it is missing
 * locally, locks the document, fits color and duplex to the printer, prints with a text watermark,
 * reports completion and deletes the local files. printLock guards the dictionary and the queues
 * shared by Start and the workers.
 */
namespace GalbeNex.Print.Bll
{
    using CSR.Common;
    using CSR.Logs;
    using GalbeNex.Business.DTO;
    using GalbeNex.Business.Enums;
    using GalbeNex.FileBackup.Client;
    using GalbeNex.Print.Common;
    using GalbeNex.Print.DTO;
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.IO;
    using System.Printing;
    using System.Security.Cryptography;
    using System.Threading;

    /// <summary>
    /// 打印任务
    /// </summary>
    public class PrintBll:BaseBll
    {
        public static readonly PrintBll Instance = new PrintBll();

        /// <summary>
        /// A key is present exactly while a worker for that printer runs: Start adds the key and
        /// the worker together, and the worker removes the key on each of its exit paths.
        /// </summary>
        Dictionary<int, Queue<PrintDocModel>> printQueue = new Dictionary<int, Queue<PrintDocModel>>();

        private object printLock = new object();

        public PrintBll()
        {

        }

        public void Start(PrintDocModel printdoc)
        {
            LogUtils.Debug("【添加打印文档】" + JsonUtils.Serialize(printdoc.List));
            lock (printLock)
            {
                LogUtils.Debug("【printLock】" + JsonUtils.Serialize(printdoc.List));
                if (printQueue.ContainsKey(printdoc.PrinterId))
                {
                    LogUtils.Debug("【printQueue.ContainsKey ok】" + JsonUtils.Serialize(printdoc.List));
                    // A printer's queue holds at most 1000 jobs; further ones are logged and
                    // dropped without telling the caller.
                    if (printQueue[printdoc.PrinterId].Count < 1000)
                    {
                        printQueue[printdoc.PrinterId].Enqueue(printdoc);
                    }
                    else
                    {
                        LogUtils.Error("打印队列已满！");
                    }
                }
                else
                {
                    LogUtils.Debug("【printQueue.ContainsKey false】" + JsonUtils.Serialize(printdoc.List));
                    // The 500 only presizes the queue; the limit is the check above.
                    Queue<PrintDocModel> queue = new Queue<PrintDocModel>(500);
                    queue.Enqueue(printdoc);
                    printQueue[printdoc.PrinterId] = queue;
                    // QueueUserWorkItem passes a single state object, so the printer id and the
                    // queue travel together in an array.
                    object[] obj = new object[] { printdoc.PrinterId, queue };
                    ThreadPool.QueueUserWorkItem(BeginPrint, obj);
                }
            }
            
        }

        /// <summary>
        /// 获取打印文件
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="printer"></param>
        private void GetFile(DocumentModel doc, PrinterInfoModel printer)
        {
            // Does nothing when the print file already exists locally or the document names no
            // backup service. The caller checks existence afterwards, so a failed download only
            // causes the document to be skipped.
            string file = ConfigUtils.GetPath(doc.PrintFilePath);
            if (!File.Exists(file))
            {
                if (doc.FileBackupServiceId.HasValue)
                {
                    DocumentModel model = new DocumentModel()
                    {
                        UserId = doc.UserId,
                        PrintServiceId = printer.PrintServiceId
                    };
                    // The result of registering the user with this printer's print service is not
                    // checked.
                    Get<bool>(ConfigUtils.GetBusinessUrl("AddOrUpdateUserPrintService"), model);
                    ServiceInfoModel serviceModel = Get<ServiceInfoModel>(ConfigUtils.GetBusinessUrl("GetServiceInfo"), doc.FileBackupServiceId.Value);
                    if (serviceModel != null)
                    {

                        using (FileClient client = new FileClient(ConfigUtils.DesKey))
                        {
                            // IpAddress may list several addresses separated by semicolons, and
                            // all of them are handed to Connect.
                            if (client.Connect(serviceModel.IpAddress.Split(';'), serviceModel.Port, 5000))
                            {
                                client.GetFile(doc.PrintFilePath, file);
                                try
                                {
                                    //读取配置
                                    var ret = Get<bool>(ConfigUtils.GetBusinessUrl("GetFileBackEncrypt"), null, false);
                                    // When backups are stored encrypted, the download is decrypted
                                    // into a side file with an ".aes" suffix, which then replaces
                                    // the original under the same name.
                                    if (ret.Data)
                                    {
                                        EncryptTool.AES_Decrypt(file, file + ".aes", "<AES_KEY>", CipherMode.CBC, PaddingMode.PKCS7);
                                        File.Delete(file);
                                        File.Move(file + ".aes", file);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogUtils.Error("PrintBll.GetFile", ex);
                                    // On any error in the configuration or decrypt step, the
                                    // downloaded file is deleted, so ExecPrint skips the document
                                    // rather than printing the file as received.
                                    File.Delete(file);
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the local print, text and original document files after a successful print. An
        /// error is logged and swallowed, so it does not reach ExecPrint and trigger
        /// ReleaseLockPrint for a document already reported complete; it does, however, stop the
        /// remaining deletes.
        /// </summary>
        private void DeleteFile(DocumentModel doc)
        {
            try
            {
                string file = ConfigUtils.GetPath(doc.PrintFilePath);
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                file = ConfigUtils.GetPath(doc.TxtFilePath);
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                file = ConfigUtils.GetPath(doc.DocFilePath);
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }
            catch(Exception ex)
            {
                LogUtils.Error("PrintBll.DeleteFile", ex);
            }
        }

        /// <summary>
        /// 开始执行打印
        /// </summary>
        /// <param name="obj"></param>
        public void BeginPrint(object obj)
        {
            try
            {
                // obj is the array built in Start, with the printer id first and its queue second.
                object[] obj1 = obj as object[];
                int printerId = (int)obj1[0];
                LogUtils.Debug("【BeginPrint】1，" + printerId);
                Queue<PrintDocModel> queue = obj1[1] as Queue<PrintDocModel>;
                // freeCount counts consecutive 100 ms idle sleeps; 200 of them, about 20 seconds,
                // end the worker.
                int freeCount = 0;
                while (true)
                {
                    // This unlocked count check only decides whether to wait; the exit decision
                    // repeats it under printLock. A job added by Start in between is therefore
                    // either seen by this worker, or Start finds no key and launches a new worker.
                    if (queue.Count == 0)
                    {
                        if (freeCount < 200)
                        {
                            freeCount++;
                            Thread.Sleep(100);
                        }
                        else
                        {
                            lock (printLock)
                            {
                                if (queue.Count == 0)
                                {
                                    printQueue.Remove(printerId);
                                    LogUtils.Debug("【打印机队列没任务】自动释放资源，" + printerId);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        LogUtils.Debug("【BeginPrint】queue.Count 《》 0，" + printerId);
                        freeCount = 0;
                        // Printer details are fetched again for each batch. An unknown printer
                        // ends the worker and discards its queued jobs along with the queue.
                        PrinterInfoModel printer = Get<PrinterInfoModel>(ConfigUtils.GetBusinessUrl("GetPrinter"), printerId);
                        LogUtils.Debug("【BeginPrint】 Get<PrinterInfoModel>，" + printerId);
                        if (printer == null)
                        {
                            LogUtils.Debug("【BeginPrint】 printer == null，" + printerId);
                            lock (printLock)
                            {
                                printQueue.Remove(printerId);
                                LogUtils.Debug("【打印机不存在】" + printerId);
                                return;
                            }
                        }

                        bool isSdk = Get<bool>(ConfigUtils.GetBusinessUrl("PrinterIsSdk"), printerId);
                        // If the printer lock cannot be taken, the worker sleeps 100 ms and
                        // retries. Since the queue is not empty, freeCount stays at 0 and the
                        // worker keeps waiting.
                        if (Get<bool>(ConfigUtils.GetBusinessUrl("LockPrinter"), printer.Id))
                        {
                            try
                            {
                                while (true)
                                {
                                    PrintDocModel printdoc;
                                    // Jobs are dequeued under printLock but printed outside it, so
                                    // Start is not blocked while a document prints.
                                    lock (printLock)
                                    {
                                        if (queue.Count == 0)
                                        {
                                            break;
                                        }
                                        printdoc = queue.Dequeue();
                                    }
                                    ExecPrint(printer, isSdk, printdoc);
                                }
                            }
                            finally
                            {
                                // The printer lock is released even if ExecPrint throws; the
                                // exception then reaches the outer catch.
                                Get<bool>(ConfigUtils.GetBusinessUrl("ReleaseLockPrinter"), printer.Id);
                            }
                        }
                        else
                        {
                            Thread.Sleep(100);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the worker, and its queue is removed, so the next Start
                // creates a fresh queue with a new worker.
                LogUtils.Error("BeginPrint", ex);
                lock (printLock)
                {
                    printQueue.Remove((int)((object[])obj)[0]);
                }
            }
        }

        /// <summary>
        /// Prints each document id in the job in turn. A document is handled only when its record
        /// loads with status Printing, its file exists after GetFile, and the LockPrint call
        /// succeeds; otherwise it is skipped unchanged.
        /// </summary>
        private void ExecPrint(PrinterInfoModel printer, bool isSdk, PrintDocModel printdoc)
        {
            foreach (int id in printdoc.List)
            {
                DocumentModel doc = Get<DocumentModel>(ConfigUtils.GetBusinessUrl("GetDocument"), id);
                bool isSuccess = false;
                if (doc != null && doc.DocumentStatus == DocumentStatusExtension.GetValue(DocumentStatus.Printing))
                {
                    LogUtils.Debug("【开始打印文档】id: " + doc.Id + ", DocNo:" + doc.DocNo);
                    //获取文件
                    GetFile(doc, printer);
                    //判断文件存在
                    string path = ConfigUtils.GetPath(doc.PrintFilePath);
                    if (File.Exists(path) && Get<bool>(ConfigUtils.GetBusinessUrl("LockPrint"), doc.Id))
                    {
                        LogUtils.Debug("【锁定文档成功】id: " + doc.Id + ", DocNo:" + doc.DocNo);
                        try
                        {
                            // Jobs are fitted to the printer: color becomes black on a printer
                            // with IsColor 0, and any non-simplex setting becomes simplex when
                            // IsDuplex is 0.
                            if (printer.IsColor == 0 && doc.ColorType == ColorTypeExtension.GetValue(ColorType.Color))
                            {
                                doc.ColorType = ColorTypeExtension.GetValue(ColorType.Black);
                            }
                            if (printer.IsDuplex == 0 && doc.SimpleDuplexType != SimpleDuplexTypeExtension.GetValue(SimpleDuplexType.Simple))
                            {
                                doc.SimpleDuplexType = SimpleDuplexTypeExtension.GetValue(SimpleDuplexType.Simple);
                            }
                            doc.PrinterInfoId = printdoc.PrinterId;
                            doc.PrinterName = printdoc.PrinterName;

                            // Watermark text is built from the document and user fields plus the
                            // current time.
                            TextWatermarkFormatParamModel paramModel = new TextWatermarkFormatParamModel()
                            {
                                DateTime = DateTime.Now,
                                DeptName = doc.DepartmentName,
                                DocName = doc.Name,
                                DocNo = doc.DocNo,
                                UserAccount = doc.UserAccount,
                                UserName = doc.UserName
                            };
                            var twm = Get<TextWatermarkModel>(ConfigUtils.GetBusinessUrl("GetTextWatermark"), paramModel);
                            //开始执行打印
                            PrintUtils.Print(doc, printer, isSdk, path, twm);
                            // Status is set before PrintComplete so the completion call carries
                            // OutputComplete.
                            doc.DocumentStatus = DocumentStatusExtension.GetValue(DocumentStatus.OutputComplete);
                            Get<bool>(ConfigUtils.GetBusinessUrl("PrintComplete"), doc);
                            DeleteFile(doc);
                            // isSuccess is set only after printing, reporting and cleanup have all
                            // finished. Any earlier exception leaves it false, so the document's
                            // LockPrint hold is released below.
                            isSuccess = true;
                            string msg = "【打印推送成功】";
                            LogUtils.Debug(msg + "id: " + doc.Id + ", DocNo:" + doc.DocNo);
                        }
                        catch (Exception ex)
                        {
                            LogUtils.Error("【打印异常】", ex);
                        }
                        if (!isSuccess)
                        {
                            Get<bool>(ConfigUtils.GetBusinessUrl("ReleaseLockPrint"), doc.Id);
                            LogUtils.Debug("【打印失败】id: " + doc.Id + ", DocNo:" + doc.DocNo);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 检查打印机是否存在
        /// </summary>
        /// <param name="printerName"></param>
        /// <returns></returns>
        private bool FindPrinter(string printerName)
        {

            // Compares against the installed printer names by exact, case-sensitive equality; an
            // enumeration error is logged and gives false.
            bool result = false;
            try
            {
                foreach (string sPrinters in PrinterSettings.InstalledPrinters)
                {
                    if (printerName == sPrinters)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【FindPrinter】异常信息：" + ex.Message);
            }
            return result;
        }
    }
}
