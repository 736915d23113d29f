/*
 * Watches the configured file tree for new "*.pdf.save" files and queues their paths. A 5-second
 * timer copies each one into a local temp folder and pushes the temp files to the PDF destination,
 * either an SMB share or a plain path. Each successful push writes a ".Lock" marker in the local
 * SmbLockFlie folder. A 10-second timer scans the txt destination for results whose base name has
 * a marker, copies each into the file tree, deletes its marker, reports its path to a business
 * service and deletes the source. Monitor and both timer starts must be called for data to flow,
 * and the markers are the only link between the upload and download sides.
 */
using GalbeNex.FileBackup.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Timers;

namespace GalbeNex.FileBackup.Bll
{
    /// <summary>
    /// OCR功能业务类
    /// </summary>
    public class OCRBll : BaseBll
    {
        /// <summary>
        /// Shared instance; the timers, queue and lock below are static, so every instance works on
        /// the same state.
        /// </summary>
        public static readonly OCRBll Instance = new OCRBll();
        /// <summary>
        /// Set by StartTimerUploadfile and cleared by StopTimerUploadfile; the Elapsed handler uses
        /// null to mean "stopped, do not restart".
        /// </summary>
        private static Timer timerup = null;
        private static Timer timerdown = null;
        /// <summary>
        /// Paths of created "*.pdf.save" files, filled by watcher tasks and drained by the upload
        /// pass; every access inside this class except the Count check in TimerUploadfileSub goes
        /// through lockObject.
        /// </summary>
        public static Queue<string> listfile = new Queue<string>();
        private static Object lockObject = new object();

        /// <summary>
        /// Public constructor.
        /// </summary>
        public OCRBll()
        {
        }

        /// <summary>
        /// 是否开启了监控
        /// </summary>
        public bool IsMonitor()
        {
            // Any failure, including an exception from the remote call, leaves this false, so
            // monitoring is treated as off.
            bool rel=false;
            try
            {
                // Both paths must be non-empty and the service must report the feature as open;
                // the remote call is made only when both paths are set.
                if (!string.IsNullOrEmpty(ConfigUtils.PdfFilePath) && !string.IsNullOrEmpty(ConfigUtils.TxtFilePath)
                    && OCRBll.Get<bool>(ConfigUtils.GetBusinessUrl("GetLicenseFullTextSearchIsOpen"),null))
                {
                    rel = true;
                }
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【OCRBll.Instance.IsMonitor】" + ex.Message, true);
            }
            return rel;
        }

        /// <summary>
        /// 监控pdf文件目录
        /// </summary>
        public void Monitor()
        {
            // The marker folder is created before watching starts, because uploads write markers
            // there and the download side checks for them.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmbLockFlie"));
    
            try
            {
                // Watches the whole tree under FilePath, subfolders included; only names ending in
                // ".pdf.save" raise events.
                System.IO.FileSystemWatcher FileWatch = new System.IO.FileSystemWatcher
                {
                    Path = ConfigUtils.FilePath,
                    IncludeSubdirectories = true,
                    Filter = "*.pdf.save",
                    NotifyFilter =
                  System.IO.NotifyFilters.FileName
                  | System.IO.NotifyFilters.DirectoryName
                  | System.IO.NotifyFilters.LastWrite
                      | System.IO.NotifyFilters.LastAccess
                };
                // Only creation is handled; renames, changes and deletions of matching files are
                // ignored.
                FileWatch.Created += OnCreated;
                FileWatch.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【OCRBll.Instance.Monitor】" + ex.Message, true);
            }
        }

        /// <summary>
        /// Runs on the watcher's thread, so the slower IsMonitor check, which makes a remote call
        /// for every event, is moved onto a task and the path is passed as its state.
        /// </summary>
        public void OnCreated(object sender, System.IO.FileSystemEventArgs e)
        {
            //处理目录创建事件任务
            Task.Factory.StartNew(o =>
            {
                string filepath = o as string;
                if (IsMonitor())
                {
                    // A path is queued only if monitoring was on when this event was handled;
                    // events arriving while it is off are dropped, not kept for later.
                    lock (lockObject) { listfile.Enqueue(filepath); }
                }
            }, e.FullPath);
        }

        /// <summary>
        /// 启动文件上传检测定时器
        /// </summary>
        public void StartTimerUploadfile()
        {
            try
            {
                //5秒上传一次
                timerup = new Timer(1000 * 5);
                // System.Timers.Timer raises Elapsed on a thread-pool thread, so the upload pass
                // never runs on the caller's thread.
                timerup.Elapsed += new ElapsedEventHandler(TimerUploadfile);
                timerup.AutoReset = true;
                timerup.Enabled = true;
                timerup.Start();
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【StartTimerUploadfile】异常：" + ex.Message, true);
            }
        }

        /// <summary>
        /// 启动文件下载检测定时器
        /// </summary>
        public void StartTimerDownloadFile()
        {
            try
            {
                // Download pass every 10 seconds, twice the upload interval.
                timerdown = new Timer(1000 * 10);
                timerdown.Elapsed += new ElapsedEventHandler(TimerDownloadFile);
                timerdown.AutoReset = true;
                timerdown.Enabled = true;
                timerdown.Start();
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【StartTimerDownloadFile】异常：" + ex.Message, true);
            }

        }
        /// <summary>
        /// 停止监测上传定时器
        /// </summary>
        public void StopTimerUploadfile()
        {
            try
            {
                if (timerup != null)
                {
                    // Stopping and nulling here also keeps a pass that is already running from
                    // restarting the timer when it ends.
                    timerup.Stop();
                    timerup.Dispose();
                    timerup = null;
                }
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【StopTimerUploadfile】异常：" + ex.Message, true);
            }
        }
        /// <summary>
        /// 停止监测下载定时器
        /// </summary>
        public void StopTimerDownloadFile()
        {
            try
            {
                if (timerdown != null)
                {
                    timerdown.Stop();
                    timerdown.Dispose();
                    timerdown = null;
                }
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【StopTimerDownloadFile】异常：" + ex.Message, true);
            }
        }
        /// <summary>
        /// 监测文件上传
        /// </summary>
        public void TimerUploadfile(object source, ElapsedEventArgs e)
        {
            // Stopping first keeps passes from overlapping, since a pass can take far longer than
            // 5 seconds because of its sleeps; if the timer was already stopped, nothing runs.
            if (timerup != null)
            {
                timerup.Stop();
            }
            else
            {
                return;
            }

            TimerUploadfileSub();

            // Restarts only if no stop call cleared the timer during the pass.
            if (timerup != null)
            {
                timerup.Start();
            }
        }
        /// <summary>
        /// 监测文件下载
        /// </summary>
        public void TimerDownloadFile(object source, ElapsedEventArgs e)
        {
            // Same stop-work-restart pattern as the upload handler, so download passes never
            // overlap.
            if (timerdown != null)
            {
                timerdown.Stop();
            }
            else
            {
                return;
            }

            TimerDownloadFileSub();

            if (timerdown != null)
            {
                timerdown.Start();
            }
        }
        /// <summary>
        /// 循环检测文件上传
        /// </summary>
        public void TimerUploadfileSub()
        {
            // This check is made without the lock; with an empty queue the pass returns before the
            // temp-folder upload, so temp files left from earlier passes are only sent again after
            // a new path is queued.
            if (listfile.Count <= 0)
            {
                return;
            }
            Queue<string> filepaths = new Queue<string>();
            //先把队列出列出来放局部变量中，然后快速处理，减少锁定范围
            lock (lockObject) {
                // Moves all queued paths into the local queue while holding the lock, so watcher
                // tasks are held up only for this copy and not for the slow file work below.
                while(listfile.Count>0)
                    filepaths.Enqueue(listfile.Dequeue());
                listfile.Clear();
            }

            while (filepaths.Count > 0) {
               
                // Each path is handled in its own try, so one bad file does not stop the rest.
                string _savefilePath = filepaths.Dequeue();
                try
                {
                    string _filename = System.IO.Path.GetFileNameWithoutExtension(_savefilePath);
                    // "C:\docs\a.pdf.save" gives the name "a.pdf", whose extension is ".pdf"; any
                    // other queued path is skipped.
                    if (System.IO.Path.GetExtension(_filename) != ".pdf")
                    {
                        continue;
                    }
                    CSR.Logs.LogUtils.Debug("【OCRCheck】是pdf文件进行ocr转换，savefilePath：" + _savefilePath, true);                    
                    //复制文件到临时文件夹
                    //原文件对固定文件夹进行监测，防止在复制上传文件中监测到上传文件产生OCR日志文件问题
                    string _filetemppath = (System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pdffiletempdir"));
                    System.IO.Directory.CreateDirectory(_filetemppath);
                    // The temp copy keeps the ".pdf" name, for example "...\pdffiletempdir\a.pdf".
                    _filename = System.IO.Path.Combine(_filetemppath, _filename);
                    CSR.Logs.LogUtils.Debug("【OCRCheck】是pdf文件进行ocr转换，pdffiletempPath：" + _filename, true);                    
                    //系统在写数据操作文件时时候，只有当数据写完毕时才把原文件的类型从XXXXXX.pdf.save改成XXXXXX.pdf所以无需判断等待文件大小固定才进行后续操作
                    while (true)
                    {
                        // If the ".save" file is already gone when checked, the loop ends without
                        // copying, so nothing is put in the temp folder for that path.
                        if (!System.IO.File.Exists(_savefilePath)) { break; }
                        // The size is read, then read again after 1 second; equal sizes lead to
                        // the copy, otherwise the loop waits 3 more seconds and measures again.
                        System.IO.FileInfo _filesize = new System.IO.FileInfo(_savefilePath);
                        _filesize.Refresh();
                        System.Threading.Thread.Sleep(1000);
                        System.IO.FileInfo _fileagainsize = new System.IO.FileInfo(_savefilePath);
                        //判断文件是否已写完毕     
                        if (_filesize.Length == _fileagainsize.Length)
                        {
                            try
                            {
                                // Overwrites any earlier temp copy of the same name.
                                System.IO.File.Copy(_savefilePath, _filename, true);
                                break;
                            }
                            catch (System.Exception ex)
                            {
                                // A failed copy ends this file's wait without logging, and the
                                // path is not queued again.
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(3000);
                    }
                }
                catch (Exception ex)
                {
                    CSR.Logs.LogUtils.Debug("【OCRCheck】异常：" + ex.Message, true);
                }
            }
            //记录上传日志
            try
            {
                // Lists every file in the temp folder, including ones left from earlier passes,
                // not only those copied in this pass.
                string[] pdffilestempPath = System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pdffiletempdir"));
                if (pdffilestempPath.Length < 1)
                {
                    return;
                }

                // Treated as SMB only when the setting contains both "smb:\" and ";username:",
                // compared in lower case; anything else is used as a plain folder path.
                if (ConfigUtils.PdfFilePath.ToLower().Contains(@"smb:\") && ConfigUtils.PdfFilePath.ToLower().Contains(";username:"))
                {
                    SmbUploadFile(pdffilestempPath);
                }
                else
                {
                    LocationUploadFile(pdffilestempPath);
                }
                //删除临时文件
                foreach (string _pdftspath in pdffilestempPath)
                {
                    // A temp file is deleted only once its marker exists, so a file whose push
                    // failed stays and is sent again on a later pass. "...\a.pdf" needs
                    // "SmbLockFlie\a.Lock".
                    if (!System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmbLockFlie", System.IO.Path.GetFileNameWithoutExtension(_pdftspath) + ".Lock"))) { continue; }
                    System.IO.File.Delete(_pdftspath);
                    // Waits 1 second after each deletion, so this pass takes at least one second
                    // per uploaded file.
                    System.Threading.Thread.Sleep(1000);
                }
            }
            catch (System.Exception ex)
            {
                //ignore
            }
        }
        /// <summary>
        /// SMB方式上传pdf文件
        /// </summary>
        /// <param name="pdffilestempPath"></param>
        public void SmbUploadFile(string[] pdffilestempPath)
        {
            try
            {
                // Expected form: "smb:\\server\share;username:u;password:p", split on ';' with
                // empty parts dropped. The server part is lowercased; the user name and
                // password keep their case. A missing part throws and is logged here.
                string pdffileServerIp = ConfigUtils.PdfFilePath.ToLower().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries)[0].Replace("smb:", "");
                string username = System.Text.RegularExpressions.Regex.Replace(ConfigUtils.PdfFilePath.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries)[1], "username:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                string password = System.Text.RegularExpressions.Regex.Replace(ConfigUtils.PdfFilePath.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries)[2], "password:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // The return value is not used, so a failed SMB connection is only logged inside
                // UploadFileBySmb.
                UploadFileBySmb(pdffilestempPath, pdffileServerIp, username, password);
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【SmbUploadFile】异常：" + ex.Message, true);
                return;
            }
        }
        /// <summary>
        /// Returns false only when connecting, creating the folder or the loop outside the per-file
        /// catch throws; per-file copy failures still return true.
        /// </summary>
        public bool UploadFileBySmb(string[] sourcefilesPath, string fileServerIp, string name, string passw)
        {
            try
            {
                // The share path without its double backslash is passed as the host, for example
                // "\\server\share" becomes "server\share"; the connection lasts for the using
                // block.
                using (SmbTool.NetworkShareAccesser.Access(fileServerIp.Replace(@"\\", ""), name, passw))
                {
                    // Creates the destination folder on the share if needed, and does nothing if
                    // it already exists.
                    System.IO.Directory.CreateDirectory(fileServerIp);
                    foreach (string _filePath in sourcefilesPath)
                    {
                        //判断文件是否已经创建并写入完毕
                        while (true)
                        {
                            // A temp file that has disappeared is skipped without a marker.
                            if (!System.IO.File.Exists(_filePath)) { break; }
                            System.IO.FileInfo _filesize = new System.IO.FileInfo(_filePath);
                            System.Threading.Thread.Sleep(1000);
                            System.IO.FileInfo _fileagainsize = new System.IO.FileInfo(_filePath);
                            //判断文件是否已写完毕     
                            if (_filesize.Length == _fileagainsize.Length)
                            {
                                try
                                {
                                    // The file is copied under its own name into the share folder,
                                    // overwriting any file there with the same name.
                                    System.IO.File.Copy(_filePath, fileServerIp + @"\" + System.IO.Path.GetFileName(_filePath), true);
                                    //创建上传成功文件
                                    using (System.IO.StreamWriter writer = new System.IO.StreamWriter(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmbLockFlie", System.IO.Path.GetFileNameWithoutExtension(_filePath) + ".Lock"), false, System.Text.Encoding.UTF8))
                                    {
                                        writer.Close();
                                    }
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    //通过Smb上传文件出现意外，不作重试处理
                                    break;
                                }
                            }
                            // 3-second wait between size checks on this path; the plain-folder
                            // upload waits 5 seconds.
                            System.Threading.Thread.Sleep(3000);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【UploadFileBySmb】" + ex.Message, true);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 网络位置方式上传pdf文件
        /// </summary>
        /// <param name="pdffilestempPath"></param>
        public void LocationUploadFile(string[] pdffilestempPath)
        {
            try
            {
                // The whole setting, lowercased, is the destination folder, with no credentials.
                string pdffileServerIp = ConfigUtils.PdfFilePath.ToLower();
                System.IO.Directory.CreateDirectory(pdffileServerIp);
                foreach (string _filePath in pdffilestempPath)
                {
                    //判断文件是否已经创建并写入完毕
                    while (true)
                    {
                        if (!System.IO.File.Exists(_filePath)) { break; }
                        System.IO.FileInfo _filesize = new System.IO.FileInfo(_filePath);
                        System.Threading.Thread.Sleep(1000);
                        System.IO.FileInfo _fileagainsize = new System.IO.FileInfo(_filePath);
                        //判断文件是否已写完毕     
                        if (_filesize.Length == _fileagainsize.Length)
                        {
                            try
                            {
                                // Same copy-then-marker order as the SMB upload, so a marker
                                // exists only for files that reached the destination.
                                System.IO.File.Copy(_filePath, pdffileServerIp + @"\" + System.IO.Path.GetFileName(_filePath), true);
                                //创建上传成功文件
                                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmbLockFlie", System.IO.Path.GetFileNameWithoutExtension(_filePath) + ".Lock"), false, System.Text.Encoding.UTF8))
                                {
                                    writer.Close();
                                }
                                break;
                            }
                            catch (Exception ex)
                            {
                                //通过网络位置上传文件出现意外，不作重试处理
                                break;
                            }
                        }
                        System.Threading.Thread.Sleep(5000);
                    }
                }
            }
            catch (System.Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【LocationUploadFile】异常：" + ex.Message, true);
            }
        }
        /// <summary>
        /// 循环检测文件下载
        /// </summary>
        public void TimerDownloadFileSub()
        {
            try
            {
                // Same SMB test as for uploads, applied to the txt setting; exceptions from either
                // branch are dropped here.
                if (ConfigUtils.TxtFilePath.ToLower().Contains(@"smb:\") && ConfigUtils.TxtFilePath.ToLower().Contains(";username:"))
                {
                    SmbDownloadFile();
                }
                else
                {
                    LocationDownloadFile();
                }

            }
            catch (System.Exception ex)
            {
                //ignore
            }
        }
        /// <summary>
        /// SMB方式下载txt文件
        /// </summary>
        public void SmbDownloadFile()
        {
            try
            {
                // The txt setting is parsed the same way as the PDF setting: share first, then
                // user name, then password.
                string txtfileServerIp = ConfigUtils.TxtFilePath.ToLower().Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries)[0].Replace("smb:", "");
                string username = System.Text.RegularExpressions.Regex.Replace(ConfigUtils.TxtFilePath.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries)[1], "username:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                string password = System.Text.RegularExpressions.Regex.Replace(ConfigUtils.TxtFilePath.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries)[2], "password:", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // The returned flag is not used.
                DownloadFileBySmb(txtfileServerIp, username, password);
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【SmbDownloadFile】异常：" + ex.Message, true);
                return;
            }
        }

        public bool DownloadFileBySmb(string fileServerIp, string name, string passw)
        {
            try
            {
                using (SmbTool.NetworkShareAccesser.Access(fileServerIp.Replace(@"\\", ""), name, passw))
                {
                    // A missing share folder returns false; an empty one returns true.
                    if (!System.IO.Directory.Exists(fileServerIp))
                    {
                        return false;
                    }
                    string[] txtfilestempPath = System.IO.Directory.GetFiles(fileServerIp);
                    if (txtfilestempPath.Length < 1)
                    {
                        return true;
                    }

                    foreach (string _filePath in txtfilestempPath)
                    {
                        //判断文件是否已经创建并写入完毕
                        while (true)
                        {
                            // A result is handled only if a marker with the same base name exists
                            // ("abc.txt" needs "abc.Lock") and the name has the 8 characters of a
                            // document number's date. Other results stay on the share and are
                            // looked at again on every pass.
                            if (!System.IO.File.Exists(_filePath) || System.IO.Path.GetFileNameWithoutExtension(_filePath).Length < 8 || !System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmbLockFlie", System.IO.Path.GetFileNameWithoutExtension(_filePath) + ".Lock"))) { break; }
                            // Stability check as for uploads: two sizes 1 second apart, waiting a
                            // further 3 seconds whenever they differ.
                            System.IO.FileInfo _filesize = new System.IO.FileInfo(_filePath);
                            System.Threading.Thread.Sleep(1000);
                            System.IO.FileInfo _fileagainsize = new System.IO.FileInfo(_filePath);
                            //判断文件是否已写完毕     
                            if (_filesize.Length == _fileagainsize.Length)
                            {
                                //文档保存文件路径 
                                string txtPath = string.Format(@"{0}\{1}\{2}\{3}.txt",
                                    System.IO.Path.GetFileNameWithoutExtension(_filePath).Substring(0, 4),
                                    System.IO.Path.GetFileNameWithoutExtension(_filePath).Substring(4, 2),
                                    System.IO.Path.GetFileNameWithoutExtension(_filePath).Substring(6, 2),
                                    System.IO.Path.GetFileNameWithoutExtension(_filePath));
                                // The relative path is the first 4, next 2 and next 2 characters
                                // of the name as folders, then the name with ".txt". "12345678X"
                                // gives "1234\56\78\12345678X.txt". Shorter names are left
                                // on the share by the check above.
                                string txtPathDB = txtPath;
                                // The result goes under FilePath, the folder tree that is being
                                // watched.
                                txtPath = System.IO.Path.Combine(ConfigUtils.FilePath, txtPath);
                                // The file is written with ".save" appended, for example
                                // "...\1234\56\78\12345678X.txt.save"; File.Copy does not create
                                // the year/month/day folders, so if they are missing it throws and
                                // the outer catch ends the whole pass.
                                System.IO.File.Copy(_filePath,txtPath+".save", true);
                                //删除上传文件存储位置的Lock文件
                                System.IO.File.Delete(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmbLockFlie", System.IO.Path.GetFileNameWithoutExtension(_filePath) + ".Lock"));
                                // The relative path, not the full one, is sent to the service.
                                UpdateTableDocument(txtPathDB);
                                // The source is deleted last, after the copy and the report, so it
                                // is removed only if both succeeded.
                                System.IO.File.Delete(_filePath);
                                break;
                            }
                            System.Threading.Thread.Sleep(3000);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【DownloadFileBySmb】" + ex.Message, true);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 网络位置方式下载文件
        /// </summary>
        public void LocationDownloadFile()
        {
            try
            {
                // The lowercased setting is used as a folder path; if it is missing or empty, the
                // pass ends without doing anything.
                string txtfileServerIp = ConfigUtils.TxtFilePath.ToLower();
                if (!System.IO.Directory.Exists(txtfileServerIp))
                {
                    return;
                }
                string[] txtfilestempPath = System.IO.Directory.GetFiles(txtfileServerIp);
                if (txtfilestempPath.Length < 1)
                {
                    return;
                }

                foreach (string _filePath in txtfilestempPath)
                {


                    //判断文件是否已经创建并写入完毕
                    while (true)
                    {
                        // Same rule as the SMB download: the result must still exist, have a base
                        // name of at least 8 characters and have a matching marker.
                        if (!System.IO.File.Exists(_filePath) || System.IO.Path.GetFileNameWithoutExtension(_filePath).Length < 8
                            || !System.IO.File.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmbLockFlie", System.IO.Path.GetFileNameWithoutExtension(_filePath) + ".Lock"))) { break; }
                        System.IO.FileInfo _filesize = new System.IO.FileInfo(_filePath);
                        System.Threading.Thread.Sleep(1000);
                        System.IO.FileInfo _fileagainsize = new System.IO.FileInfo(_filePath);
                        //判断文件是否已写完毕     
                        if (_filesize.Length == _fileagainsize.Length)
                        {
                            //文档保存文件路径 
                            string txtPath = string.Format(@"{0}\{1}\{2}\{3}.txt",
                                System.IO.Path.GetFileNameWithoutExtension(_filePath).Substring(0, 4),
                                System.IO.Path.GetFileNameWithoutExtension(_filePath).Substring(4, 2),
                                System.IO.Path.GetFileNameWithoutExtension(_filePath).Substring(6, 2),
                                System.IO.Path.GetFileNameWithoutExtension(_filePath));
                            string txtPathDB = txtPath;
                            // The same copy, marker deletion, report and source deletion order as
                            // the SMB download.
                            txtPath = System.IO.Path.Combine(ConfigUtils.FilePath, txtPath);
                            System.IO.File.Copy(_filePath, txtPath + ".save", true);
                            //删除上传文件存储位置的Lock文件
                            System.IO.File.Delete(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmbLockFlie", System.IO.Path.GetFileNameWithoutExtension(_filePath) + ".Lock"));
                            UpdateTableDocument(txtPathDB);
                            System.IO.File.Delete(_filePath);
                            break;
                        }
                        System.Threading.Thread.Sleep(3000);
                    }
                }
            }
            catch (System.Exception ex)
            {
                CSR.Logs.LogUtils.Debug("【LocationDownloadFile】异常：" + ex.Message, true);
            }
        }
        /// <summary>
        /// 更新DB表中记录的TXT文件路径
        /// </summary>
        /// <param name="txtPathDB"></param>
        public void UpdateTableDocument(string txtPathDB)
        {
            // The document number is the base name of the relative path, so
            // "1234\56\78\12345678X.txt" gives "12345678X".
            string _docNO = System.IO.Path.GetFileNameWithoutExtension(txtPathDB);
            GalbeNex.Business.DTO.DocumentModel documentModel = new GalbeNex.Business.DTO.DocumentModel()
            {
                DocNo = _docNO,
                TxtFilePath = txtPathDB
            };
            // The service result is ignored, and an exception goes back to the caller's catch.
            OCRBll.Get<bool>(ConfigUtils.GetBusinessUrl("UpdateDocumentTxtpath"), documentModel);
        }
    }
}
