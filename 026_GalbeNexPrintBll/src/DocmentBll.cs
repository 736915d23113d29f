/*
 * Processes documents one at a time from a locked id queue. The queue is filled by the AddQueue
 * overloads and by the server's submit list, which is fetched when Start runs and again after long
 * idle spells. Process fetches each document. When its uploaded file is in the temp folder and the
 * server grants a lock, Process moves the file into a dated server path, builds the text file,
 * page count, preview and watermarks, uploads the files to a file backup service and reports
 * completion. In every other case except a failed move, UpdatePath rebuilds the text and preview
 * files and reports their paths. WordToPdf and GetPdfInfo read page data for files in the temp
 * folder, apart from the queue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using CSR.Logs;
using CSR.HttpClients;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.DTO;
using GalbeNex.Print.Common;
using GalbeNex.Print.Pdf;
using GalbeNex.FileBackup.Client;
using GalbeNex.Print.Interface;

namespace GalbeNex.Print.Bll
{
    /// <summary>
    /// 文档处理业务逻辑
    /// </summary>
    public class DocmentBll : BaseBll
    {
        /// <summary>
        /// The shared instance that holds the queue and the processing state.
        /// </summary>
        public static readonly DocmentBll Instance = new DocmentBll();
        
        /// <summary>
        /// 添加文档到等待队列
        /// </summary>
        /// <param name="docNo">文档号</param>
        public void AddQueue(string docNo)
        {
            // The document number is sent to the server as the request data, and the server
            // returns the document id. A failed request gives 0, so nothing is queued.
            int id = BaseBll.Get<int>(ConfigUtils.GetBusinessUrl("GetDocumentId"), docNo);
            if (id > 0)
            {
                AddQueue(id);
                LogUtils.Debug("【AddQueue】" + id + ", " + docNo, true);
            }
        }

        object lockQueue = new object();
        /// <summary>
        /// 500 is only the initial capacity, and the queue grows past it.
        /// </summary>
        Queue<int> docQueue = new Queue<int>(100 * 5); //等待队列
        /// <summary>
        /// The dispatch loop and each worker signal each other through this event, in a two-step
        /// handshake described in StartProcess.
        /// </summary>
        ManualResetEvent manualResetEvent = new ManualResetEvent(false);

        /// <summary>
        /// 添加文档到等待队列
        /// </summary>
        /// <param name="id">文档id</param>
        public void AddQueue(int id)
        {
            lock (lockQueue)
            {
                docQueue.Enqueue(id);
            }
        }

        /// <summary>
        /// 将提交队列中的文档添加到等待队列
        /// </summary>
        /// <param name="list">提交队列</param>
        public void AddQueue(List<int> list)
        {
            // A null or empty list is ignored. The whole list is added under one lock, so ids
            // added from other threads do not land between its items.
            if (list != null && list.Count > 0)
            {
                lock (lockQueue)
                {
                    list.ForEach(id =>
                    {
                        docQueue.Enqueue(id);
                    });
                }
            }
        }

        #region 判断是否开启业务处理文档

        volatile bool isStartProcess = false;

        /// <summary>
        /// 开启业务处理文档
        /// </summary>
        public void Start()
        {
            // A repeated call returns here, so only the first call starts the loop and does the
            // first fetch of the submit list.
            if (isStartProcess)
            {
                return;
            }

            isStartProcess = true;

            ThreadPool.QueueUserWorkItem(new WaitCallback(StartProcess));
            
            GetSubmitList();
        }

        /// <summary>
        /// 请求提交队列
        /// </summary>
        private void GetSubmitList()
        {
            // The request carries null data, and a failed request returns null, which is ignored.
            List<int> submitList = BaseBll.Get<List<int>>(ConfigUtils.GetBusinessUrl("GetSubmitList"), null);
            if (submitList != null && submitList.Count > 0)
            {
                AddQueue(submitList);
            }
        }
        
        #endregion 判断是否开启业务处理文档

        /// <summary>
        /// 开启业务处理文档
        /// </summary>
        volatile int processThreadId = 0;
        /// <summary>
        /// When an id is dequeued, the loop runs Process on a pool thread and waits for two
        /// signals. First the worker records its thread id and sets the event once it has started.
        /// Then the loop resets the event and waits up to 5 seconds for the worker to set it again
        /// when Process ends. If Process takes longer, the loop logs the id, clears processThreadId
        /// and moves on. The slow worker then no longer matches the stored id and does not signal,
        /// so several documents can be running at the same time.
        /// </summary>
        private void StartProcess(object obj)
        {
            int waitCount = 0;
            while (isStartProcess)
            {
                try
                {
                    // Count is read outside the lock.
                    if (docQueue.Count > 0)
                    {
                        waitCount = 0;
                        int id = 0;
                        lock (lockQueue)
                        {
                            id = docQueue.Dequeue();
                        }

                        LogUtils.Debug("【StartProcess】" + id, true);
                        manualResetEvent.Reset();

                        ThreadPool.QueueUserWorkItem(o =>
                        {
                            processThreadId = Thread.CurrentThread.ManagedThreadId;
                            manualResetEvent.Set();
                            Process((int)o);

                            // The worker signals the end of its work only if processThreadId still
                            // holds its own id.
                            if (processThreadId == Thread.CurrentThread.ManagedThreadId)
                            {
                                Thread.Sleep(1);
                                manualResetEvent.Set();
                            }
                        }, id);

                        manualResetEvent.WaitOne();
                        manualResetEvent.Reset();

                        Thread.Sleep(1);
                        if (!manualResetEvent.WaitOne(1000 * 5))
                        {
                            LogUtils.Debug("【Wait Not Ok】id: " + id + ", processThreadId: " + processThreadId, true);
                        }

                        processThreadId = 0;
                    }
                    else
                    {
                        // Each idle pass sleeps 50 ms, so 400 passes in a row give about 20
                        // seconds before the submit list is fetched again.
                        Thread.Sleep(50);

                        waitCount++; //计数器
                        if (waitCount == 100 * 4)
                        {
                            waitCount = 0;
                            GetSubmitList();
                        }
                    }
                }
                catch (Exception err )
                {
                    // Exceptions are logged and the loop keeps running while isStartProcess stays
                    // true.
                    LogUtils.Error("【StartProcess】" + err, true);
                }
            }
        }

        /// <summary>
        /// 获取文件备份服务列表
        /// </summary>
        /// <param name="fileBackupServiceId">文件备份服务Id</param>
        internal List<ServiceInfoModel> GetFileFileBackupList(int? fileBackupServiceId)
        {
            // A null or single-entry list is returned in the order it came. With more entries, one
            // service is moved to the front by the first rule that finds it: the document's
            // earlier FileBackupServiceId, or else services whose IpAddress matches the host part
            // of a configured address, which go first in config order, or else the service with
            // this machine's SerialNumber. For example, with services [A, B, C] and a config
            // naming only B's host, the result is [B, A, C].
            var result = BaseBll.Get<List<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetServiceList"), ServiceType.FileBackup.GetValue());
            if (result != null && result.Count > 0) 
            {
                if (result.Count > 1)
                {
                    ServiceInfoModel model = null;
                    if (fileBackupServiceId != null)
                    {
                        model = result.Find(q => q.Id == fileBackupServiceId.Value);
                    }

                    if (model == null)
                    {
                        bool isConfigFileAddress = false;
                        var configFileAddress = ConfigUtils.FileBackupAddress;
                        if (configFileAddress.Count > 0)
                        {
                            List<ServiceInfoModel> list = new List<ServiceInfoModel>();
                            foreach (var ip in configFileAddress)
                            {
                                // Only the part before ':' is compared, so the port in a
                                // configured address plays no part in the match.
                                string[] arr = ip.Split(':');
                                var findModel = result.Find(q => q.IpAddress == arr[0]);
                                if (findModel != null) 
                                {
                                    list.Add(findModel);
                                    // The match is taken out of the list so that the AddRange
                                    // below does not add it a second time.
                                    result.Remove(findModel);
                                }
                            }

                            if (list.Count > 0) 
                            {
                                list.AddRange(result);
                                result = list;
                                isConfigFileAddress = true;
                            }
                        }

                        if (!isConfigFileAddress) 
                        {
                            // This rule is tried only when no configured address matched, and it
                            // moves this machine's own backup service to the front of the list.
                            model = result.Find(q => q.SerialNumber == ConfigUtils.SerialNumber); //目的是为了保证【打印文件】能够上传到其他节点的【文件备份服务】服务器上
                        }
                    }
                    
                    if (model != null) 
                    {
                        result.Remove(model);
                        result.Insert(0, model);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// 发送文件到文件备份服务【文件交换】
        /// </summary>
        internal void SendFile(DocumentModel doc)
        {
            // Services are tried in list order. The first one that connects within 5 seconds gets
            // every upload, and its id is stored in FileBackupServiceId. If none connects,
            // FileBackupServiceId keeps its old value.
            var serverList = GetFileFileBackupList(doc.FileBackupServiceId);
            if (serverList != null && serverList.Count > 0)
            {
                //连接文件备份服务
                using (FileClient fileClient = new FileClient(ConfigUtils.DesKey))
                {
                    foreach (var serverModel in serverList)
                    {
                        if (serverModel.SerialNumber == ConfigUtils.SerialNumber)
                        {
                            // A service on this same machine is reached through the loopback
                            // address, and this also changes the IpAddress of the model in the
                            // list.
                            serverModel.IpAddress = "127.0.0.1";
                        }

                        // IpAddress can hold several addresses separated by ';', and all of them
                        // are passed to Connect.
                        if (fileClient.Connect(serverModel.IpAddress.Split(';'), serverModel.Port, 5 * 1000))
                        {
                            //将打印文件上传至服务器
                            if (!string.IsNullOrEmpty(doc.PrintFilePath))
                            {
                                LogUtils.Debug("【SendFile】PrintFilePath:" + doc.PrintFilePath, true);
                                // The print file is uploaded but kept locally, and it is sent
                                // whether or not the upload succeeds.
                                fileClient.SendFile(ConfigUtils.GetPath(doc.PrintFilePath), doc.PrintFilePath, null);
                            }

                            //将打印文本文件传至服务器，后删除
                            if (!string.IsNullOrEmpty(doc.TxtFilePath)
                                && fileClient.SendFile(ConfigUtils.GetPath(doc.TxtFilePath), doc.TxtFilePath, null))
                            {
                                LogUtils.Debug("【SendFile】TxtFilePath:" + doc.TxtFilePath, true);
                                try 
                                {
                                    File.Delete(ConfigUtils.GetPath(doc.TxtFilePath));
                                }
                                catch
                                {
                                }
                            }

                            //将原文件传至服务器，后删除
                            if (!string.IsNullOrEmpty(doc.DocFilePath) 
                                && doc.DocFilePath != doc.PrintFilePath)
                            {
                                if (fileClient.SendFile(ConfigUtils.GetPath(doc.DocFilePath), doc.DocFilePath, null)) 
                                {
                                    LogUtils.Debug("【SendFile】DocFilePath:" + doc.DocFilePath, true);
                                    try
                                    {
                                        File.Delete(ConfigUtils.GetPath(doc.DocFilePath));
                                    }
                                    catch
                                    {
                                    }
                                }
                            }

                            doc.FileBackupServiceId = serverModel.Id;
                            break;
                        }

                        // Written for each service that fails to connect; the loop then tries the
                        // next one.
                        LogUtils.Debug("【连接文件备份失败】" + serverModel.IpAddress + ":" + serverModel.Port, true);
                    }
                }
            }
        }
        
        /// <summary>
        /// 生成打印文本文件
        /// </summary>
        private void ProcessTxt(DocumentModel doc)
        {
            try
            {
                // The relative path is built from the first 8 characters of DocNo: "ABCDEFGH123"
                // gives ABCD/EF/GH/ABCDEFGH123.txt. A DocNo shorter than 8 characters throws, and
                // the outer catch leaves TxtFilePath empty.
                string path = doc.DocNo.Substring(0, 4) + Path.DirectorySeparatorChar
                        + doc.DocNo.Substring(4, 2) + Path.DirectorySeparatorChar
                        + doc.DocNo.Substring(6, 2) + Path.DirectorySeparatorChar
                        + doc.DocNo + ".txt";

                string tempPath = ConfigUtils.GetTempFilePath(path);
                string serverPath = ConfigUtils.GetPath(path);
                // A text file already in the temp folder is moved into place, unless a file
                // already sits at the server path. TxtFilePath is set even if that move fails.
                if (File.Exists(tempPath))
                {
                    try
                    {
                        if (!File.Exists(serverPath))
                        {
                            File.Move(tempPath, serverPath);
                        }
                    }
                    catch
                    {
                    }

                    doc.TxtFilePath = path;
                }
                else
                {
                    doc.TxtFilePath = string.Empty;
                    // Here the text file is written straight to the server path, and TxtFilePath
                    // stays empty whatever Create returns.
                    CreatePrintTxtBll.Instance.Create(doc, serverPath);
                }
            }
            catch
            {
                doc.TxtFilePath = string.Empty;
            }
        }

        /// <summary>
        /// Any failure ends in the catch below, which logs it. A failed move releases the server
        /// lock and returns without calling UpdatePath. A missing temp file or a refused lock falls
        /// through to UpdatePath.
        /// </summary>
        private void Process(int id)
        {
            try
            {
                var doc = BaseBll.Get<DocumentModel>(ConfigUtils.GetBusinessUrl("GetDocument"), id);
                if (doc != null)
                {
                    LogUtils.Debug("【Process】" + id + ", DocNo: " + doc.DocNo, true);

                    bool isLockSuccess = false; //是否锁定成功
                    // Uses the same dated layout as ProcessTxt, with the extension taken from the
                    // PrintFilePath the server sent.
                    string path = doc.DocNo.Substring(0, 4) + Path.DirectorySeparatorChar
                            + doc.DocNo.Substring(4, 2) + Path.DirectorySeparatorChar
                            + doc.DocNo.Substring(6, 2) + Path.DirectorySeparatorChar
                            + doc.DocNo + Path.GetExtension(doc.PrintFilePath);
                    string tempPath = ConfigUtils.GetTempFilePath(path);
                    if (File.Exists(tempPath))
                    {
                        LogUtils.Debug("临时文件存在", true);
                        // The server must grant the lock before any files are moved or changed,
                        // and a null or failed reply counts as a refusal.
                        if (BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("LockProcess"), id))
                        {
                            string serverPath = ConfigUtils.GetPath(path);
                            string serverDirecotry = Path.GetDirectoryName(serverPath);
                            if (!Directory.Exists(serverDirecotry)) 
                            {
                                Directory.CreateDirectory(serverDirecotry);
                            }

                            // When a file is already at the server path, the move is skipped and
                            // that file is used as the print file.
                            if (!File.Exists(serverPath))
                            {
                                try 
                                {
                                    File.Move(tempPath, serverPath);
                                }
                                catch (Exception err) 
                                {
                                    BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("ReleaseLockProcess"), doc.Id);
                                    LogUtils.Debug("【处理文档异常】" + err.ToString(), true);
                                    return;
                                }
                            }
      
                            // PrintFilePath and PrintFileSize are set before the text, page-count
                            // and preview steps, which receive the same document.
                            doc.PrintFilePath = path;
                            doc.PrintFileSize = new FileInfo(serverPath).Length;
                            doc.TxtFilePath = ""; //必须先清空

                            ProcessTxt(doc); 

                            //填充：获取打印的页码数
                            GetPrintPageCount(doc, serverPath);

                            doc.DocFilePath = ""; //必须先清空
                            
                            //生成预览文件
                            CreatePrintViewBll.Instance.Create(doc, serverPath);
                            
                            if (doc.IsWatermark == 1)
                            {
                                // Watermarks are applied only when the document asks for them and
                                // the server confirms this user; a failed request counts as a no.
                                if (BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("IsOpenWatermark"), doc.UserId))
                                {
                                    WatermarkBll.Instance.ImageWatermark(doc, serverPath);

                                    WatermarkBll.Instance.TextWatermark(doc, serverPath);

                                    doc.WatermarkStatus = WatermarkStatus.Ok.GetValue();
                                }
                                else
                                {
                                    LogUtils.Debug("【Process】该用户属于黑名单或该用户所在的部门属于黑名单", true);
                                }
                            }

                            doc.PrintServiceId = ConfigUtils.Id;

                            LogUtils.Debug("【ProcessComplete】SendFile", true);
                            // SendFile runs before the completion report so that
                            // FileBackupServiceId is set in the document sent with it.
                            SendFile(doc);

                            doc.DocumentStatus = DocumentStatus.ProcessingComplete.GetValue();

                            int i = 0;
                            // Get is called before i is checked, so up to six calls are made, 500
                            // ms apart, and the document counts as locked whether or not any of
                            // them succeeds.
                            while (!BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("ProcessComplete"), doc) && i < 5)
                            {
                                i++;
                                Thread.Sleep(500);
                            }

                            LogUtils.Debug("【处理完成】" + doc.PrintFilePath, true);
                            
                            isLockSuccess = true;
                        }
                        else
                        {
                            LogUtils.Debug("【锁定文档失败】" + doc.DocNo, true);
                        }
                    }

                    if (!isLockSuccess)
                    {
                        UpdatePath(doc);
                    }
                }
            }
            catch (Exception err)
            {
                LogUtils.Error("【Process】" + err.ToString(), true);
            }
        }

        /// <summary>
        /// 更新文档路径
        /// </summary>
        private bool UpdatePath(DocumentModel doc)
        {
            LogUtils.Debug("【UpdateDocPath】" + doc.Id + ", DocNo: " + doc.DocNo, true);
            // The starting value comes from the paths the server sent, before they are cleared
            // below; exceptions also set it to true.
            bool isUpdate = (!string.IsNullOrEmpty(doc.TxtFilePath) || !string.IsNullOrEmpty(doc.DocFilePath));
            try
            {
                doc.PrintFilePath = "";
                doc.TxtFilePath = ""; //必须先清空
                doc.DocFilePath = ""; //必须先清空

                DocumentSdkUpdatePathModel updateModel = null;
                doc.TxtFilePath = string.Empty;

                //处理文档生成文本文件
                ProcessTxt(doc);
                if (!string.IsNullOrEmpty(doc.TxtFilePath))
                {
                    if (updateModel == null)
                    {
                        updateModel = new DocumentSdkUpdatePathModel();
                        updateModel.Id = doc.Id;
                    }

                    updateModel.TxtFilePath = doc.TxtFilePath;
                    LogUtils.Debug("【TxtFilePath】" + updateModel.TxtFilePath, true);
                }

                // DocFilePath was cleared above, so this is the path GetPath builds from an empty
                // string.
                string serverPath = ConfigUtils.GetPath(doc.DocFilePath);

                //处理文档生成预览文件
                CreatePrintViewBll.Instance.Create(doc, serverPath);
                // The update model is created only when the text step or the preview step produced
                // a path, and only then are files uploaded and the server told.
                if (!string.IsNullOrEmpty(doc.DocFilePath))
                {
                    if (updateModel == null)
                    {
                        updateModel = new DocumentSdkUpdatePathModel();
                        updateModel.Id = doc.Id;
                    }

                    updateModel.DocFilePath = doc.DocFilePath;
                    updateModel.PreviewType = doc.PreviewType;
                    LogUtils.Debug("【DocFilePath】" + updateModel.DocFilePath, true);
                }

               

                if (updateModel != null)
                {
                    //将文档文件上传到文件服务器
                    LogUtils.Debug("【UpdatePath】SendFile", true);
                    SendFile(doc);
                    updateModel.FileServiceId = doc.FileBackupServiceId;

                    // The document's own print service id is used when it has one, and this
                    // service's id otherwise.
                    updateModel.PrintServiceId = doc.PrintServiceId ?? ConfigUtils.Id;

                    //更新原始文件生成文本文件和预览文件
                    int i = 0;
                    // Like the completion report, this gives up to six calls 500 ms apart before
                    // moving on.
                    while (!BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("UpdateDocPath"), updateModel) && i < 5)
                    {
                        i++;
                        Thread.Sleep(500);
                    }

                    isUpdate = true;
                    LogUtils.Debug("【UpdateDocPath】TxtFilePath: " + updateModel.TxtFilePath + ", DocFilePath:" + updateModel.DocFilePath, true);
                }
            }
            catch (Exception err)
            {
                isUpdate = true;
                LogUtils.Error("【UpdateDocPath】", err, true);
            }

            return isUpdate;
        }

        /// <summary>
        /// 获取打印的页码数
        /// </summary>
        /// <param name="doc">文档</param>
        /// <param name="filepath">原始文件路径</param>
        private void GetPrintPageCount(DocumentModel doc, string filepath)
        {
            try
            {
                // PrintUtils picks the handler by document type; with no handler the document is
                // left as it is, and exceptions are logged so that Process continues.
                IPrintDocment documentSdk = PrintUtils.GetPrintDocment((DocumentType)doc.DocumentType);
                if (documentSdk != null)
                {
                    documentSdk.GetPrintPageCount(doc, filepath);
                }
            }
            catch (Exception err)
            {
                LogUtils.Error("【GetPrintPageCount】", err, true);
            }
        }
        
        /// <summary>
        /// Word转PDF
        /// </summary>
        /// <param name="fileName">临时转换文件目录下的Word文件（Word转PDF后就会删除源文件）</param>
        /// <returns>Word转PDF后的信息模型</returns>
        public WordToPdfInfoModel WordToPdf(string fileName)
        {
            // Returns null when the source is missing from the temp folder, when the converter
            // tool is missing (the source is then kept), or when the conversion or the PDF read
            // fails.
            WordToPdfInfoModel model = null;
            string tempPath = ConfigUtils.GetTempFilePath(fileName);
            if (File.Exists(tempPath))
            {
                // The PDF and text outputs share the source's base name and stay in the temp
                // folder; the model returns file names, not full paths.
                string fileName1 = Path.GetFileNameWithoutExtension(fileName);

                //pdf文件名【临时转换文件目录的文件名】
                string pdfFileName = fileName1 + ".pdf";
                string pdfTempPath = ConfigUtils.GetTempFilePath(pdfFileName);

                //文本文件名【临时转换文件目录的文件名】
                string txtFileName = fileName1 + ".txt";
                string txtTempPath = ConfigUtils.GetTempFilePath(txtFileName);

                //OfficeToPdf.exe工具的路径
                string exe = Path.Combine(ConfigUtils.AppPath, "Tools/OfficeToPdf.exe");
                if (!File.Exists(exe))
                {
                    LogUtils.Error("OfficeToPdf.exe文件不存在。", true);
                    return model;
                }

                //参数：WORD（文件类型），fileName（源文件），fileName（目标文件），PDF（类型），txtTempPath（文本文件）
                string parameter = string.Format("WORD \"{0}\" \"{1}\" PDF \"{2}\""
                                                            , tempPath, pdfTempPath, txtTempPath);

                //启动OfficeToPdf.exe工具进行转换
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = exe;
                process.StartInfo.Arguments = parameter; //传入参数
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                LogUtils.Error("执行参数：" + parameter, true);

                //开始执行
                process.Start();
                //等待执行完成
                process.WaitForExit();

                // The output is read only after the process exits, and only a first line that is
                // exactly "ok" counts as success.
                string result = process.StandardOutput.ReadLine();
                if (result == "ok")
                {
                    string pageSize = "";
                    int pageCount = 0;
                    int direction = 0; //PdfPrintDirection 0横向，1纵向

                    //获取：在临时文件目录的pdf文件的打印信息【页码数、纸张大小、打印方向】
                    if (PdfPrintDocment.GetPageSizeAndCount(pdfTempPath, out pageSize, out pageCount, out direction))
                    {
                        model = new WordToPdfInfoModel()
                        {
                            PageCount = pageCount, //pdf文件的页码数
                            PageSize = pageSize,
                            PdfFileName = pdfFileName,
                            PrintDirection = direction,
                            TxtFileName = txtFileName
                        };
                    }
                }
                else
                {
                    LogUtils.Error("[UpFile.aspx][WordConvertPdf]Word转PDF失败，错误信息：" + result, true);
                }

                try 
                {
                    // The source is deleted whenever the tool ran, whether the conversion
                    // succeeded or not, and a failed delete is ignored.
                    File.Delete(tempPath);
                }
                catch 
                { 

                }
            }

            return model;
        }

        /// <summary>
        /// 获取PDF的信息
        /// </summary>
        /// <param name="fileName">临时转换文件目录下已上传的PDF文件名</param>
        /// <returns>PDF的信息模型</returns>
        public PdfInfoModel GetPdfInfo(string fileName)
        {
            // Reads the page size, page count and direction of a PDF already in the temp folder; a
            // missing file or a failed read gives null.
            PdfInfoModel model = null;
            string tempPath = ConfigUtils.GetTempFilePath(fileName);
            if (File.Exists(tempPath))
            {
                string pageSize = "";
                int pageCount = 0;
                int direction = 0;  //PdfPrintDirection 0横向，1纵向
                //获取PDF的信息
                if (PdfPrintDocment.GetPageSizeAndCount(tempPath, out pageSize, out pageCount, out direction))
                {
                    model = new PdfInfoModel()
                    {
                        PageCount = pageCount,
                        PageSize = pageSize,
                        PrintDirection = direction
                    };
                }
            }

            return model;
        }
    }
}
