using CSR.Sockets;
using GARVAREN.Entity;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.FileBackup.Client;
using GalbeNex.SDK.Dradevio.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// DradeVio留底文件处理类，存储留底文件到服务器
    /// </summary>
    public class RetainFileProce
    {
        /// <summary>
        /// Job ID read from JobInformation/JobID; combined with the printer address to look up the
        /// document number.
        /// </summary>
        private string JobId { get; set; }

        /// <summary>
        /// Account name read from JobInformation/UserName; replaced by the print document's account
        /// when it equals "tortalin".
        /// </summary>
        private string UserId { get; set; }

        private string FileName { get; set; }

        /// <summary>
        /// Printer serial number read from DeviceInformation/PrinterSerialNumber; the only key used
        /// to find the printer's address.
        /// </summary>
        private string SerialNumber { get; set; }

        /// <summary>
        /// Read from JobInformation/ExtendedSeverName; only the exact literal compared below routes
        /// a job to retention.
        /// </summary>
        private string ExtendedSeverName { set; get; }

        /// <summary>
        /// 文件处理开始，获取文件，保存到服务器，删掉本地文件，记录库
        /// </summary>
        /// <param name="content">打印机ip和打印机返回的文件</param>
        public void FileProceStart(object content)
        {
            // Any exception, such as a missing metadata file, malformed XML or a document number
            // shorter than 8 characters, is logged by the outer catch and ends processing with the
            // files left where they are.
            try
            {
                var strarr = content as string[];
                // Content must be a two-element string array holding the IP and the metadata path;
                // any other shape is logged as a parameter error.
                if (strarr != null && strarr.Length == 2)
                {
                    // This caller-supplied IP is only a starting value: it is overwritten by the
                    // printer record found by serial number, or the job is dropped.
                    string ip = strarr[0];
                    var serverFilePath = strarr[1];
                    #region 初始化

                    string strfile = string.Empty;

                    // The whole file is read into memory and decoded as UTF-8; FileMode.Open
                    // throws when the path does not exist.
                    using (FileStream fs = new FileStream(serverFilePath, FileMode.Open))
                    {
                        byte[] bytes = new byte[fs.Length];
                        fs.Read(bytes, 0, bytes.Length);
                        string tempContent = System.Text.Encoding.UTF8.GetString(bytes);
                        // The content can hold several sibling top-level elements (JobInformation,
                        // ImageInformation, DeviceInformation), and LoadXml needs a single root,
                        // so the text is wrapped in one.
                        strfile = "<file>" + tempContent + "</file>";
                    }

                    LogHelper.WriteInfo(string.Format("FileProceStart:beg ip:{0},content:{1}", strarr[0], strarr[1]));

                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external DTDs and entities are not fetched while loading.
                    doc.XmlResolver = null;
                    doc.LoadXml(strfile);
                    // Selects the wrapper element, so this is non-null whenever LoadXml succeeded.
                    XmlNode rootNode = doc.SelectSingleNode("file");

                    // Each lookup is guarded: a missing element or child leaves the corresponding
                    // property at its previous value.
                    if (rootNode != null)
                    {
                        var JobInformation = rootNode.SelectSingleNode("JobInformation");
                        if (JobInformation != null)
                        {
                            var xmlnode = JobInformation.SelectSingleNode("JobID");
                            if (xmlnode != null)
                            {
                                JobId = xmlnode.InnerText;
                            }

                            var Xmlnode1 = JobInformation.SelectSingleNode("UserName");
                            if (Xmlnode1 != null)
                            {
                                UserId = Xmlnode1.InnerText;
                            }

                            var extendedSeverNameNode = JobInformation.SelectSingleNode("ExtendedSeverName");
                            if (extendedSeverNameNode != null)
                            {
                                this.ExtendedSeverName = extendedSeverNameNode.InnerText;
                            }
                        }
                    }

                    if (rootNode != null)
                    {
                        var ImageInformation = rootNode.SelectSingleNode("ImageInformation");
                        if (ImageInformation != null)
                        {
                            var node = ImageInformation.SelectSingleNode("FileName");
                            if (node != null)
                            {
                                FileName = node.InnerText;
                            }
                        }
                    }

                    LogHelper.WriteInfo(string.Format("FileProceStart:end FileName{0} ", FileName));

                    if (rootNode != null)
                    {
                        var DeviceInformation = rootNode.SelectSingleNode("DeviceInformation");
                        if (DeviceInformation != null)
                        {
                            var node = DeviceInformation.SelectSingleNode("PrinterSerialNumber");
                            if (node != null)
                            {
                                SerialNumber = node.InnerText;
                            }

                        }
                    }

                    LogHelper.WriteInfo(string.Format("FileProceStart:end SerialNumber{0} ", SerialNumber));

                    doc.Clone();

                    var todoFolder = Path.Combine(IPSC.RetainFilePath, "todo");
                    var filePath = Path.Combine(todoFolder, FileName);
                    if (!IsInsideFolder(todoFolder, filePath))
                    {
                        LogHelper.WriteInfo(string.Format("FileProceStart:文件路径无效:{0}", FileName));
                        return;
                    }
                    // A missing image file leaves the metadata file untouched; processing simply
                    // stops.
                    if (!File.Exists(filePath))
                    {
                        LogHelper.WriteInfo(string.Format("FileProceStart:文件不存在:{0}", filePath));
                        return;
                    }

                    // An empty serial number yields null here, so the job is logged and skipped.
                    var printmodel = SessionManager.GetPrinterInfoBySerialNo(SerialNumber);
                    if (printmodel != null && !string.IsNullOrEmpty(printmodel.Address))
                    {
                        ip = printmodel.Address;
                    }
                    else
                    {
                        LogHelper.WriteInfo("无法根据打印机序列号查询打印机ip 不处理此作业 SerialNumber：" + SerialNumber + "   filepath:" + serverFilePath);
                        return;
                    }
                    #endregion
                    LogHelper.WriteInfo(string.Format("FileProceStart:beg ip:{0}", ip));
                    if (!string.IsNullOrEmpty(FileName))
                    {
                        #region 打印文件处理
                        // Any other value takes the else branch and both files go to nodo.
                        if (ExtendedSeverName == "YinDD Authentication") //打印文件类型
                        {
                            #region 打印图像文件处理
                            // Names starting with "p" are only logged; they then follow the same
                            // path as every other file. The non-empty check above keeps Substring
                            // from throwing.
                            if (FileName.Substring(0, 1).ToLower() == "p")
                            {
                                LogHelper.WriteInfo("打印图像日志转移");
                            }
                            #endregion

                            // A job submitted under the shared tortalin account is mapped back to the
                            // submitting user. This goes through the document number stored for
                            // this job ID and printer.
                            if (UserId == "tortalin")
                            {
                                // The document number is keyed by job ID and the printer address
                                // from the serial-number lookup; the print document found through
                                // it supplies the real account.
                                var doccode = SessionManager.GetDocNoByIdIp(JobId, ip);

                                var jobid = RemoteService.MfpService.GetJobId(doccode);
                                var printDoc = RemoteService.MfpService.GetPrintDoc(jobid);
                                UserId = printDoc.UserAccount;
                            }
                            // The account name is turned into a user ID, which decides whether
                            // this user's files are retained.
                            var userid = RemoteService.MfpService.GetUserId(UserId);
                            LogHelper.WriteInfo(string.Format("account:{0}   id {1}", UserId, userid));

                            var blretain = RemoteService.MfpService.GetUserIsRetain(userid);

                            if (blretain)
                            {

                                var services = RemoteService.MfpService.GetFileServiceList();

                                var sortedServices = new List<ServiceInfoModel>();
                                foreach (var item in services)
                                {
                                    if (item.SerialNumber == ConfigUtils.SerialNumber)
                                    {
                                        var model = new ServiceInfoModel()
                                        {
                                            Id = item.Id,
                                            Port = item.Port,
                                            IpAddress = "127.0.0.1"
                                        };
                                        sortedServices.Insert(0, model);
                                    }
                                    else
                                    {
                                        sortedServices.Add(item);
                                    }
                                }

                                LogHelper.WriteInfo(string.Format("filebackcount:{0}", sortedServices.Count));

                                // Services are tried in order, each with a connect timeout
                                // argument of 2000. The loop stops at the first service that
                                // accepts a connection, whether or not the lookup and send that
                                // follow succeed, so at most one upload is attempted.
                                foreach (var service in sortedServices)
                                {
                                    // A fresh client built with ConfigUtils.DesKey is created and
                                    // disposed for each service tried.
                                    using (FileClient fileClient = new FileClient(ConfigUtils.DesKey))
                                    {
                                        if (fileClient.Connect(service.IpAddress, service.Port, 2000))
                                        {
                                            LogHelper.WriteInfo(service.IpAddress);
                                            var exp = Path.GetExtension(filePath);
                                            string docNo = string.Empty;
                                            //根据ip和jobid获取单据号
                                            docNo = SessionManager.GetDocNoByIdIp(JobId, ip);
                                            if (!string.IsNullOrEmpty(docNo))
                                            {
                                                var jobId = RemoteService.MfpService.GetJobId(docNo);
                                                // The first 4, next 2 and next 2 characters of the
                                                // document number become nested folders. For
                                                // example, "ABCDEFGH9" with ".pdf" gives
                                                // "ABCD\EF\GH\ABCDEFGH9.pdf".
                                                string remoteFilePath = string.Format("{0}\\{1}\\{2}\\{3}", docNo.Substring(0, 4), docNo.Substring(4, 2), docNo.Substring(6, 2), docNo + exp);
                                                if (fileClient.SendFile(filePath, remoteFilePath, null))
                                                {
                                                    // The preview type starts as None. The comparisons
                                                    // below are case-sensitive, so ".PDF" stays None,
                                                    // and a ".zip" package is given the Tiff preview
                                                    // type.
                                                    var docmodel = new DocumentSdkUpdatePathModel()
                                                    {
                                                        PreviewType = PreviewTypeExtension.GetValue(PreviewType.None),
                                                        DocFilePath = remoteFilePath,
                                                        FileServiceId = service.Id,
                                                        Id = jobId
                                                    };
                                                    if (exp == ".pdf")
                                                    {
                                                        docmodel.PreviewType = PreviewTypeExtension.GetValue(PreviewType.Pdf);
                                                    }
                                                    else if (exp == ".xps")
                                                    {
                                                        docmodel.PreviewType = PreviewTypeExtension.GetValue(PreviewType.Xps);
                                                    }
                                                    else if (exp == ".zip")
                                                    {
                                                        docmodel.PreviewType = PreviewTypeExtension.GetValue(PreviewType.Tiff);
                                                    }
                                                    RemoteService.MfpService.UpdateDocPath(docmodel);

                                                    foreach (var filedel in Directory.GetFiles(IPSC.RetainFilePath, Path.GetFileNameWithoutExtension(filePath) + "*.*", SearchOption.AllDirectories))
                                                    {
                                                        LogHelper.WriteInfo("delete file:" + filedel);
                                                        if (File.Exists(filedel))
                                                        {
                                                            File.Delete(filedel);
                                                        }
                                                    }
                                                }
                                            }

                                            // Reached after any successful connect, so later
                                            // services are not tried even when no document number
                                            // was found.
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                LogHelper.WriteInfo(string.Format("account:{0}不留底", UserId));
                                #region 如果当前用户不需要留底则将文件保存到nodo文件夹并将todo文件夹下的对应文件删除
                                try
                                {
                                    // Both the metadata file and the image file move into nodo
                                    // under their own names. If the first move throws, for example
                                    // because the destination exists, the second is not attempted
                                    // and nothing is logged.
                                    File.Move(serverFilePath, Path.Combine(IPSC.RetainFilePath, "nodo", Path.GetFileName(serverFilePath)));
                                    File.Move(filePath, Path.Combine(IPSC.RetainFilePath, "nodo", Path.GetFileName(filePath)));
                                }
                                catch
                                {

                                }
                                #endregion
                            }

                        }
                        else
                        {
                            LogHelper.WriteInfo(string.Format("文件解析错误，不是bips文件"));
                            #region 如果不是打印文件则将文件保存到nodo文件夹并将todo文件夹下的对应文件删除
                            try
                            {
                                // Same moves as for a non-retained user, applied here to jobs
                                // without the expected extended server name.
                                File.Move(serverFilePath, Path.Combine(IPSC.RetainFilePath, "nodo", Path.GetFileName(serverFilePath)));
                                File.Move(filePath, Path.Combine(IPSC.RetainFilePath, "nodo", Path.GetFileName(filePath)));
                            }
                            catch
                            {

                            }
                            #endregion
                        }

                        #endregion
                    }
                }
                else
                {
                    LogHelper.WriteInfo(string.Format("参数错误，内容：{0}", content.ToString()));
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteException("FileProceStart", ex);
            }
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            var baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var full = Path.GetFullPath(path);
            return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

    }

    /// <summary>
    /// 扫描任务实体
    /// </summary>
    public class ScanJobEntity
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public string UserId { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// MFP节点
        /// </summary>
        public string MfpNode { get; set; }
        /// <summary>
        /// 无关(传null)
        /// </summary>
        public string SessionId { get; set; }
        /// <summary>
        /// 任务ID
        /// </summary>
        public long JobId { get; set; }
        /// <summary>
        /// JobID
        /// </summary>
        public string JcfJobID { get; set; }
        /// <summary>
        /// 文件类型(0：jpeg 1：tiff 2：xtiff 3：xps 4：pdf 5：cpdf 6：text 7：rtf 8：doc 9：xls 10：ppt)
        /// </summary>
        public int FileType { get; set; }
        /// <summary>
        /// 分辨率(200 300 400 600)
        /// </summary>
        public int Resolution { get; set; }
        /// <summary>
        /// 颜色(0：拒绝 1：黑白 2：灰阶 3：彩色)
        /// </summary>
        public int Color { get; set; }
    }
}
