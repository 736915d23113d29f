/*
 * Turns a finished scan job on a multifunction device into a stored document record, with its
 * files archived, optionally e-mailed and uploaded to file services. ScaAnalysis runs first: it
 * reads the job's XML control file and saves a scan-info record with node, job id, file type and
 * colour. ScanDispose runs when a job status report arrives in JobStatusNotify. It resolves the
 * user and device, finds and deletes the matching scan-info record, and zips the scanned files
 * under a name built from a generated document number. It then registers the document, mails the
 * files through Send for "scanToEmail" tickets, and uploads the zip for users flagged for
 * retention.
 */
using CSR.Common;
using CSR.HttpClient;
using CSR.Logs;
using GARVAREN.Entity;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using JobType = GalbeNex.Business.Enums.JobType;
using DocType = GalbeNex.Business.Enums.DocumentType;
using GalbeNex.Config;
using GalbeNex.SDK.Dradevio.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Xml;
using ConfigUtils = GalbeNex.SDK.Dradevio.Common.ConfigUtils;





namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// 扫描
    /// </summary>
    class ScanManage
    {


        /// <summary>
        /// Must be set before ScanDispose is called; its Report is cast to ScanDevReport, and a
        /// report of another type gives null, so the first node access throws and the outer catch
        /// only logs it.
        /// </summary>
        public JobStatusNotifyEventArgs JobStatusNotify;

        public DateTime BegTime;

        #region 扫描处理


        /// <summary>
        /// Exits early, writing nothing, when the account or user cannot be found. When no terminal
        /// device matches the node's IP it also writes nothing and logs nothing. Every exception is
        /// caught and logged at the end, so callers never see a failure.
        /// </summary>
        public void ScanDispose()
        {

            try
            {
                DocumentSdkAddModel d = new DocumentSdkAddModel();
                d.DocumentStatus = (int)DocumentStatus.Submit;
                // This number is reused as the zip file name, the staging folder name and the
                // source of the remote upload path, so it is fixed before anything else.
                d.DocNo = RemoteService.MfpService.GenerateNo();

                int userid = 0;
                // A non-numeric UserID leaves userid at 0, and the account lookup then runs with
                // user id 0.
                int.TryParse(JobStatusNotify.Report.UserID, out userid);

                // The account is resolved from the pair of device node and user id reported by the
                // device, not from the user id alone.
                var nkeyValue = new KeyValueModel() { Key = (JobStatusNotify.Report as ScanDevReport).MfpNode, OperationUserId = userid };



                LogUtils.Debug("【ScanDispose】UserID = " + JobStatusNotify.Report.UserID, true);
                var account = RemoteService.MfpService.GetAccountByParam(nkeyValue);

                if (string.IsNullOrEmpty(account))
                {
                    LogUtils.Debug("【ScanDispose】通过打印机识别的用户编号和打印机IP查询用户账号失败，查询条件：" + JsonUtils.Serialize(nkeyValue), true);
                    return;
                }

                var userid2 = RemoteService.MfpService.GetUserId(account);
                var user = RemoteService.MfpService.GetUser(userid2);
                if (user == null)
                {
                    LogUtils.Debug("【ScanDispose】通过用户账号【{0}】查询用户信息失败" + account, true);
                    return;
                }




                LogHelper.Debug("ScanDispose - MfpNode：" + SessionManager.GetIpAddressbyNode((JobStatusNotify.Report as ScanDevReport).MfpNode));
                // The device record is looked up by the IP address that SessionManager maps from
                // the report's node.
                S_TerminalDevice terminalDevice = RemoteService.MfpService.GetTerminalDevice(SessionManager.GetIpAddressbyNode((JobStatusNotify.Report as ScanDevReport).MfpNode));
                if (terminalDevice != null)
                {
                    d.PrinterInfoId = terminalDevice.Id;
                    d.UserId = user.S_USER_ID;
                    d.Name = d.DocNo;
                    d.DocumentStatus = (int)DocumentStatus.OutputComplete;
                    d.JobType = (int)JobType.Scan;
                    d.DocumentType = (int)DocType.Scan;
                    d.PrinterInfoId = terminalDevice.Id;
                    d.Copies = 1;


                    MfpScanInfoModel scaninfo = null;
                    // Linear search for the record ScaAnalysis stored; a match needs both the node
                    // and the job id to be equal.
                    foreach (var i in RemoteService.MfpService.GetMfpScanList())
                    {
                        LogHelper.Debug(string.Format("ScanInfos:Node:{0} JobID:{1} JobStatusNotify:node{2} item{3}",
                            i.Node, i.JobID, (JobStatusNotify.Report as ScanDevReport).MfpNode, JobStatusNotify.Report.JobID));
                        if (i.Node == (JobStatusNotify.Report as ScanDevReport).MfpNode && i.JobID == JobStatusNotify.Report.JobID)
                        {
                            scaninfo = i;
                            // The record is deleted as soon as it matches, before any file work. A
                            // later failure in this method therefore does not bring it back, and a
                            // failed delete is only logged.
                            if (!RemoteService.MfpService.DeleteMfpScanInfo(i.Id))
                            {
                                LogUtils.Debug("【ScanDispose】删除失败，内容：" + JsonUtils.Serialize(i), true);
                            }
                            LogHelper.WriteInfo(string.Format("find node :ScanInfos:Node:{0} JobID:{1} JobStatusNotify:node{2} item{3}",
                             i.Node, i.JobID, (JobStatusNotify.Report as ScanDevReport).MfpNode, JobStatusNotify.Report.JobID));
                            break;
                        }
                    }


                    if (scaninfo != null)
                    {
                        LogHelper.WriteInfo(string.Format("ScanDispose:{0} beg", d.DocNo));
                        T_DOCUMENT_PRINT b = new T_DOCUMENT_PRINT();
                        b.DOCUMENT_NO = d.DocNo;
                        // Maps the device colour flag onto the print record's coding: a flag of 1
                        // becomes 2, and any other value, including 0, becomes 1.
                        b.COLOR = scaninfo.Color == 1 ? 2 : 1;
                        d.ColorType = scaninfo.Color == 1 ? (int)ColorType.Color : (int)ColorType.Black;
                        d.DocumentType = (int)DocType.Scan;
                        d.DocumentStatus = (int)DocumentStatus.OutputComplete;
                        b.PAGE_COUNT = scaninfo.pageCount;
                        d.PageCount = scaninfo.pageCount;
                        b.OutDocumentCount = scaninfo.pageCount;
                        b.COPIES = 1;

                        var bkFilePath = ConfigUtils.RetainFilePath;

                        var yearDir = DateTime.Today.Year.ToString();
                        var monthDir = DateTime.Today.Month.ToString();
                        var dayDir = DateTime.Today.Day.ToString();
                        // Builds a per-day folder such as RetainFilePath\year\month\day. Month and
                        // day are not zero-padded, so the third month gives "3", not "03".
                        var tmpdir = bkFilePath + "\\" + yearDir + "\\" + monthDir + "\\" + dayDir;

                        if (!Directory.Exists(tmpdir))
                        { Directory.CreateDirectory(tmpdir); }

                        string[] files;
                        // A null FlieType converts to 0 and falls to the default case; non-numeric
                        // text throws and is caught by the outer handler.
                        var flietype = Convert.ToInt32(scaninfo.FlieType);
                        switch (flietype)
                        {

                            case 1:
                                // The search covers the whole retain tree, subfolders included, by
                                // the job's JcfJobId prefix. Types 1 and 2 both look for PDFs.
                                // With a three-letter extension the pattern also matches longer
                                // extensions that start with it, such as .tiff for *.tif.
                                files = Directory.GetFiles(bkFilePath, scaninfo.JcfJobId + "*.pdf", SearchOption.AllDirectories);
                                break;
                            case 2:
                                files = Directory.GetFiles(bkFilePath, scaninfo.JcfJobId + "*.pdf", SearchOption.AllDirectories);
                                break;
                            case 3:
                                files = Directory.GetFiles(bkFilePath, scaninfo.JcfJobId + "*.jpg", SearchOption.AllDirectories);
                                break;
                            case 4:
                                files = Directory.GetFiles(bkFilePath, scaninfo.JcfJobId + "*.tif", SearchOption.AllDirectories);
                                break;
                            case 8:
                                files = Directory.GetFiles(bkFilePath, scaninfo.JcfJobId + "*.pptx", SearchOption.AllDirectories);
                                break;
                            default:
                                // Any other type takes every file with the prefix; the filter
                                // below then drops the control and end-marker files.
                                files = Directory.GetFiles(bkFilePath, scaninfo.JcfJobId + "*.*", SearchOption.AllDirectories);
                                break;

                        }
                        ArrayList alist = new ArrayList();
                        foreach (var file in files)
                        {
                            // The test looks only at the extension, so only the .kmcf control
                            // files and .end markers are left out.
                            var fileExtension = Path.GetExtension(file).ToLowerInvariant();
                            if (fileExtension != ".kmcf" && fileExtension != ".end")
                            {
                                alist.Add(file);
                            }
                        }

                        // These two lists are filled in step, so index n of the names always
                        // labels index n of the contents when attachments are built.
                        var fileContentList = new List<byte[]>();
                        var fileNameList = new List<string>();


                        var zipDirPath = bkFilePath + "\\" + d.DocNo;
                        var zipPath = tmpdir + "\\" + d.DocNo + ".zip";
                        // For types 1 and 2 each file is read into memory and attached on its own
                        // before being moved and zipped. For every other type the files are only
                        // moved, and the single zip becomes the one attachment.
                        if (scaninfo.FlieType == "1" || scaninfo.FlieType == "2")
                        {
                            files = new string[alist.Count];
                            for (int i = 0; i < alist.Count; i++)
                            {
                                files[i] = alist[i].ToString();
                            }
                            if (!Directory.Exists(zipDirPath))
                                Directory.CreateDirectory(zipDirPath);
                            foreach (var file in files)
                            {
                                byte[] byFiles;

                                using (System.IO.FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                                {
                                    using (var br = new BinaryReader(fs))
                                    {
                                        br.BaseStream.Seek(0, SeekOrigin.Begin);
                                        byFiles = br.ReadBytes((int)br.BaseStream.Length);
                                    }
                                }
                                fileContentList.Add(byFiles);
                                fileNameList.Add(Path.GetFileName(file));
                                // The files are moved, not copied, into the per-document folder,
                                // so they leave the retain tree before zipping.
                                File.Move(file, zipDirPath + "\\" + Path.GetFileName(file));
                            }


                            // The zip goes into the dated folder, not into zipDirPath, so the
                            // staging folder can be removed afterwards without losing it.
                            ZipClass.ZipNo(zipDirPath, zipPath);
                        }
                        else
                        {
                            files = new string[alist.Count];
                            for (int i = 0; i < alist.Count; i++)
                            {
                                files[i] = alist[i].ToString();
                            }
                            if (!Directory.Exists(zipDirPath))
                                Directory.CreateDirectory(zipDirPath);
                            foreach (var file in files)
                            {
                                File.Move(file, zipDirPath + "\\" + Path.GetFileName(file));
                            }
                            ZipClass.ZipNo(zipDirPath, zipPath);
                            byte[] byFiles;

                            using (System.IO.FileStream fs = new FileStream(zipPath, FileMode.Open, FileAccess.Read))
                            {
                                using (var br = new BinaryReader(fs))
                                {
                                    br.BaseStream.Seek(0, SeekOrigin.Begin);
                                    byFiles = br.ReadBytes((int)br.BaseStream.Length);
                                }
                            }
                            fileContentList.Add(byFiles);
                            fileNameList.Add(d.DocNo + ".zip");
                        }
                        LogHelper.WriteInfo("zipDirPath:" + zipDirPath);
                        // The staging folder is deleted only after both branches have zipped it. A
                        // failed delete is logged and does not stop the rest of the method.
                        if (Directory.Exists(zipDirPath))
                        {
                            try
                            {
                                Directory.Delete(zipDirPath, true);
                            }
                            catch
                            {
                                LogHelper.WriteInfo("del err:zipDirPath:" + zipDirPath);
                            }
                        }

                        LogHelper.WriteInfo("zipDirPath:" + zipDirPath);
                        // The record name is replaced by the device job id here, overriding the
                        // document number set earlier.
                        d.Name = JobStatusNotify.Report.JobID;
                        d.JobType = (int)JobType.Scan;
                        b.COPIES = decimal.One;
                        b.ProjectId = 0;

                        // The same retention flag is queried again below to decide whether the zip
                        // is uploaded.
                        d.IsOfficeCopy = RemoteService.MfpService.GetUserIsRetain(user.S_USER_ID) ? 1 : 0;
                        d.PageSize = string.Empty;
                        d.PrintFilePath = string.Empty;
                        // One output entry carries the whole page count, with an empty page size.
                        d.OutputList = new List<DocumentOutputModel>() { new DocumentOutputModel() { PageCount = scaninfo.pageCount, PageSize = string.Empty } };


                        // The document is registered before the upload, because the upload step
                        // looks up its id by DocNo to attach the remote path.
                        RemoteService.MfpService.CopyOrScanAddFile(d);

                        // Exact, case-sensitive match on the ticket id read from the control file;
                        // any other value takes the web branch.
                        if (scaninfo.JobTicketId == "scanToEmail")
                        {
                            LogHelper.WriteInfo("扫描到邮箱");
                            // The recipient comes from the session user bound to the device node,
                            // not from the user looked up at the start.
                            string mailto = SessionManager.GetUser((JobStatusNotify.Report as ScanDevReport).MfpNode).EMAIL;
                            if (!string.IsNullOrEmpty(mailto))
                            {
                                var emailSetting = RemoteService.MfpService.GetSendEmailSetting();
                                if (emailSetting != null)
                                {
                                    List<System.Net.Mail.Attachment> attn = new List<System.Net.Mail.Attachment>();
                                    int i = 0;
                                    foreach (var fc in fileContentList)
                                    {
                                        // Each attachment wraps its bytes in a new MemoryStream
                                        // and takes its name from the parallel list by the same
                                        // index.
                                        System.Net.Mail.Attachment attach = new System.Net.Mail.Attachment(new MemoryStream(fc), fileNameList[i++]);
                                        attn.Add(attach);
                                    }
                                    // The result of Send is not checked here, so a failed mail
                                    // does not stop the upload or the cleanup.
                                    Send(emailSetting, mailto, attn);
                                }
                            }
                        }
                        else
                        {
                            LogHelper.WriteInfo("扫描到web");
                        }

                        //  字节流存储到远程服务

                        #region

                        if (RemoteService.MfpService.GetUserIsRetain(user.S_USER_ID))
                        {
                            // Services whose serial number equals the configured one are moved to
                            // the front. Insert(0) puts several such matches in reverse of their
                            // original order.
                            var list = RemoteService.MfpService.GetFileServiceList();
                            List<ServiceInfoModel> sortlist = new List<ServiceInfoModel>();
                            foreach (var i in list)
                            {
                                if (i.SerialNumber == ConfigUtils.SerialNumber)
                                {
                                    sortlist.Insert(0, i);
                                }
                                else
                                {
                                    sortlist.Add(i);
                                }
                            }
                            // The loop does not stop after a success: the zip is sent to each
                            // reachable service in turn. Each success updates the path again, so
                            // the last success decides the stored location.
                            foreach (var fs in sortlist)
                            {
                                using (var c = new GalbeNex.FileBackup.Client.FileClient())
                                {
                                    // 取得远程文件管理服务IP地址
                                    var ip = fs.IpAddress.Split(new char[] { ';' });
                                    var port = fs.Port;

                                    // 连接远程文件管理服务
                                    var connected = c.Connect(ip, port, 2000);

                                    // 连接成功
                                    if (connected)
                                    {
                                        var jobid = RemoteService.MfpService.GetJobId(d.DocNo);
                                        var docno = d.DocNo;
                                        if (!string.IsNullOrEmpty(docno))
                                        {
                                            var fileExt = Path.GetExtension(zipPath).ToLower();
                                            // Splits DocNo into a folder path, so it needs at
                                            // least eight characters or Substring throws. For
                                            // example, "ABCDEFGH12" gives
                                            // "ABCD\EF\GH\ABCDEFGH12.zip".
                                            string fileDir = string.Format("{0}\\{1}\\{2}\\{3}", docno.Substring(0, 4),
                                                docno.Substring(4, 2),
                                                docno.Substring(6, 2), d.DocNo + fileExt);
                                            //保存至文件服务器


                                            var ret = c.SendFile(zipPath, fileDir, null);
                                            // The document path is updated only when SendFile
                                            // reports success; a failed send leaves the record
                                            // without a remote path.
                                            if (ret)
                                            {
                                                var update = new DocumentSdkUpdatePathModel()
                                                {
                                                    PreviewType = PreviewTypeExtension.GetValue(PreviewType.NoPreview),
                                                    DocFilePath = fileDir,
                                                    FileServiceId = fs.Id,
                                                    Id = jobid
                                                };
                                                // The preview type starts as NoPreview and is
                                                // replaced only for the listed extensions.
                                                if (fileExt == ".pdf")
                                                {
                                                    update.PreviewType = PreviewTypeExtension.GetValue(PreviewType.Pdf);
                                                }
                                                else if (fileExt == ".xps")
                                                {
                                                    update.PreviewType = PreviewTypeExtension.GetValue(PreviewType.Xps);

                                                }
                                                else if (fileExt == ".zip")
                                                {
                                                    update.PreviewType = PreviewTypeExtension.GetValue(PreviewType.Zip);

                                                }

                                                RemoteService.MfpService.UpdateDocPath(update);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        try
                        {
                            // Cleanup removes the local zip and every .kmcf and .end file with the
                            // job's prefix across the retain tree. Any failure here is logged and
                            // stops the remaining deletes.
                            File.Delete(zipPath);
                            var files2 = Directory.GetFiles(bkFilePath, scaninfo.JcfJobId + "*.kmcf", SearchOption.AllDirectories); ;
                            var files1 = Directory.GetFiles(bkFilePath, scaninfo.JcfJobId + "*.end", SearchOption.AllDirectories);
                            foreach (var file in files1)
                            {
                                File.Delete(file);
                            }
                            foreach (var file in files2)
                            {
                                File.Delete(file);
                            }
                        }
                        catch (Exception ee)
                        {
                            LogHelper.WriteInfo("删除ftp中的文件异常：" + ee.Message);
                        }
                    }
                    else
                    {
                        // Without a matching scan-info record no document is registered and the
                        // scanned files are left where they are.
                        LogHelper.WriteInfo("[Attention]!!! No Find NODE !!! doc no = " + d.DocNo);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("ScanDispose", ex);
            }
        }
        #endregion
        #region 扫描数据分析
        /// <summary>
        /// Expects the XML text of a control file with a ControlFile2 root. Each field is filled
        /// only when its node exists, so missing sections leave defaults. Even with no root, an
        /// empty model is still stored.
        /// </summary>
        public void ScaAnalysis(object content)
        {
            try
            {
                LogHelper.WriteInfo(string.Format("ScaAnalysis:beg"));
                var d = new MfpScanInfoModel();
                XmlDocument xml = new XmlDocument();
                xml.LoadXml(content.ToString());
                // SelectSingleNode with a bare name looks only at direct children of the node it
                // is called on, so each lookup depends on the exact nesting shown.
                XmlNode root = xml.SelectSingleNode("ControlFile2");
                if (root != null)
                {


                    XmlNode tmproot = root.SelectSingleNode("ApplicationRegistration");
                    if (tmproot != null)
                    {
                        XmlNode tmpnode = tmproot.SelectSingleNode("Node");
                        if (tmpnode != null)
                        {
                            // Node and JobID are the two keys ScanDispose later matches on, so a
                            // record without them is never picked up.
                            d.Node = tmpnode.InnerText;
                        }
                    }

                    tmproot = root.SelectSingleNode("JobInformation");
                    if (tmproot != null)
                    {
                        XmlNode tmpnode = tmproot.SelectSingleNode("BasicInformation");
                        if (tmpnode != null)
                        {
                            XmlNode tmpnode1 = tmpnode.SelectSingleNode("JobID");
                            if (tmpnode1 != null)
                            {
                                d.JobID = tmpnode1.InnerText;
                            }
                            tmpnode1 = tmpnode.SelectSingleNode("JcfJobID");
                            if (tmpnode1 != null)
                            {
                                // JcfJobId becomes the file-name prefix ScanDispose searches for
                                // in the retain folder.
                                d.JcfJobId = tmpnode1.InnerText;
                            }
                        }
                    }

                    XmlNode node = root.SelectSingleNode("JobTicket");
                    if (node != null)
                    {
                        XmlNode tmpnode1 = node.SelectSingleNode("ID");
                        if (tmpnode1 != null)
                        {
                            d.JobTicketId = tmpnode1.InnerText;
                        }
                    }


                    // From here on root is the ScanSetting element, and the file type and colour
                    // are read beneath it.
                    root = root.SelectSingleNode("ScanSetting");
                    XmlNode flietype_root = root.SelectSingleNode("FileTypeSetting");
                    if (flietype_root != null)
                    {
                        var tmpnode1 = flietype_root.SelectSingleNode("Value");
                        if (tmpnode1 != null)
                        {
                            d.FlieType = tmpnode1.InnerText;
                        }
                    }

                    var colorflag_root = root.SelectSingleNode("ColorSetting");
                    if (colorflag_root != null)
                    {
                        var tmpnode1 = colorflag_root.SelectSingleNode("Value");
                        if (tmpnode1 != null)
                        {
                            // A non-numeric colour value throws here, and the catch below logs it,
                            // so nothing is stored for that job.
                            d.Color = Convert.ToInt32(tmpnode1.InnerText);
                        }
                    }
                }

                // A failed add is only logged; ScanDispose will then find no match and store no
                // document for this job.
                if (!RemoteService.MfpService.AddScanInfo(d))
                {
                    LogUtils.Debug("【ScaAnalysis】添加失败，内容：" + JsonUtils.Serialize(d), true);
                }
                xml.Clone();
                LogHelper.WriteInfo(string.Format("ScaAnalysis:end"));
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("ScaAnalysis", ex);
            }
        }


        #endregion

        /// <summary>
        /// Returns true only when SmtpClient.Send completes without an exception. Any exception,
        /// from a bad address to a server error, is logged and gives false. Subject and body are
        /// fixed text, and the sender address is also used as its display name.
        /// </summary>
        public bool Send(EmailModel set, string mailto,
            List<System.Net.Mail.Attachment> atts)
        {

            bool flag = false;
            try
            {

                System.Net.Mail.SmtpClient smtpclient = new System.Net.Mail.SmtpClient();
                smtpclient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                smtpclient.EnableSsl = set.IsSSL;
                smtpclient.Host = set.ServerAddress;
                smtpclient.Port = set.Port;
                smtpclient.UseDefaultCredentials = false; // Mono's SmtpClient throws on true
                // SmtpClient.Timeout is in milliseconds, so 60 * 1000 * 10 = 600000 ms, which is
                // ten minutes.
                smtpclient.Timeout = 60 * 1000 * 10;

                // The configured account below is the login that is sent.
                smtpclient.Credentials = new System.Net.NetworkCredential(set.Account, set.Password);
                System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();
                message.Priority = System.Net.Mail.MailPriority.Normal;
                message.From = new System.Net.Mail.MailAddress(set.EmailAddress, set.EmailAddress, System.Text.Encoding.UTF8);
                // MailAddressCollection.Add parses the string, so a comma-separated list adds
                // several recipients, and a malformed address throws into the catch.
                message.To.Add(mailto);

                message.Subject = "扫描邮件";
                message.SubjectEncoding = System.Text.Encoding.UTF8;
                message.BodyEncoding = System.Text.Encoding.UTF8;
                message.Body = "扫描邮件";




                // Attachments are added in the order given, and each keeps the name its caller
                // set.
                foreach (var att in atts)
                {
                    message.Attachments.Add(att);
                }

                smtpclient.Send(message);
                flag = true;
                LogUtils.Info("【SendEmail】" + mailto + " ok!", true);
            }
            catch (Exception ex)
            {
                LogUtils.Error("【SendEmail】", ex, true);
            }
            return flag;
        }
    }
}
