/*
 * Turns one message received by the relay into an outgoing mail. Send parses the raw MIME stream
 * with LumiSoft and copies the deduplicated To addresses, subject and text body into a
 * MailMessage. It saves attachments under a GUID-named folder inside ConfigUtils.FolderName,
 * zipping them when there are several. IsAttachment then decides whether that file travels as an
 * attachment (within ConfigUtils.AttachmentFileSize megabytes) or is replaced by a download link
 * from CreateURL. SendMail delivers the mail through Exchange Web Services or SMTP, using sender
 * settings fetched from the business server. Exceptions are caught and logged rather than
 * rethrown.
 */
using GalbeNex.EmailRelay.Common;
using CSR.Logs;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Web;

namespace GalbeNex.EmailRelay.Bll
{
    public class EmailProcessing
    {
        /// <summary>
        /// Root folder for saved attachments. The multi-attachment branch of Send rewrites this
        /// field to the per-message GUID subfolder, which then also names the zip.
        /// </summary>
        private string RootMailDir = ConfigUtils.FolderName;
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="obj"></param>
        public void Send(object obj)
        {
            // A fresh GUID folder name keeps each message's saved files apart from those of other
            // messages.
            string RootMailDirTemp = Guid.NewGuid().ToString();
            // Expects the stored message stream, already rewound to its start by the caller.
            Stream stream = obj as Stream;
            try
            {
                using (LumiSoft.Net.Mail.Mail_Message msg = LumiSoft.Net.Mail.Mail_Message.ParseFromStream(stream))//解析邮件
                {
                    MailMessage mailMessage = new MailMessage()
                    {
                        Priority = MailPriority.Normal,
                        SubjectEncoding = Encoding.UTF8,
                        BodyEncoding = Encoding.UTF8
                    };
                    List<string> emailList = new List<string>();
                    // Removes duplicate recipients while keeping first-seen order. For example, To
                    // a, b, a becomes a, b.
                    foreach(var to in msg.To)
                    {
                        if (emailList.Contains(to.Address))
                            continue;
                        emailList.Add(to.Address);
                    }
                    foreach(var email in emailList)
                    {
                        mailMessage.To.Add(email);
                    }
                    mailMessage.Subject = msg.Subject;//邮件主题
                    // Only the text body is carried over to the outgoing message.
                    mailMessage.Body = msg.BodyText;//邮件正文
                    LumiSoft.Net.MIME.MIME_Entity[] attachments = msg.GetAttachments(true, true);//获取附件
                    // The attachment count picks the path: more than one is zipped, exactly one is
                    // handled as a single file, and none is only logged, with no mail sent.
                    if (attachments.Length > 1)
                    {
                        RootMailDir = Path.Combine(RootMailDir, RootMailDirTemp);
                        int index = 0;
                        foreach (LumiSoft.Net.MIME.MIME_Entity attachment in attachments)//处理附件
                        {
                            // Parts without a Content-Disposition are skipped. A part with no file
                            // name still creates the folder but writes nothing.
                            if (attachment.ContentDisposition != null)
                            {
                                string fileName = Path.GetFileName(attachment.ContentDisposition.Param_FileName);//附件名称
                                DirectoryInfo directoryInfo = new DirectoryInfo(RootMailDir);
                                if (!directoryInfo.Exists)
                                    directoryInfo.Create();
                                string fileFullName = Path.Combine(directoryInfo.FullName, fileName ?? string.Empty);
                                // One counter serves the whole loop, so clashing names get
                                // increasing suffixes. Three parts named scan.pdf become scan.pdf,
                                // scan_1.pdf and scan_2.pdf.
                                if (File.Exists(fileFullName))
                                {
                                    index = index + 1;
                                    fileFullName = Path.Combine(directoryInfo.FullName, Path.GetFileNameWithoutExtension(fileName) + "_" + index + Path.GetExtension(fileName));
                                }
                                if (!string.IsNullOrEmpty(fileName))//附件不空
                                {
                                    // Treats the part as single-part and copies its decoded data
                                    // to disk in 4096-byte blocks.
                                    Stream fileData = ((LumiSoft.Net.MIME.MIME_b_SinglepartBase)attachment.Body).GetDataStream();
                                    using (FileStream fileStream = new FileStream(fileFullName, FileMode.Create))
                                    {
                                        LumiSoft.Net.Net_Utils.StreamCopy(fileData, fileStream, 4096);
                                    }
                                }
                            }
                        }
                        // The zip sits beside the folder it packs, named after it, for example
                        // <FolderName>/<guid>.zip.
                        string zipPath = RootMailDir + ".zip";
                        if (ZipClass.ZipNo(RootMailDir, zipPath))
                        {
                            string url = string.Empty;
                            // A zip within the size limit is attached directly. A larger one is
                            // sent as a download link.
                            bool isAttachment = IsAttachment(zipPath);
                            if (isAttachment)
                            {
                                url = zipPath;
                            }
                            else
                            {
                                url = CreateURL(zipPath);
                            }
                            if (!string.IsNullOrEmpty(url))
                            {
                                SendMail(mailMessage, url, isAttachment);
                            }
                            else
                            {
                                LogUtils.Debug("URL空！", true);
                            }
                        }
                        else
                        {
                            LogUtils.Debug("压缩失败！", true);
                        }
                    }
                    else if (attachments.Length == 1)
                    {
                        var attachment = attachments.FirstOrDefault();
                        // With no Content-Disposition the file name is null, so nothing is saved
                        // and no mail is sent.
                        string fileName = attachment.ContentDisposition != null ? Path.GetFileName(attachment.ContentDisposition.Param_FileName) : null;//附件名称
                        // The GUID folder path is built locally here, leaving RootMailDir
                        // unchanged.
                        DirectoryInfo directoryInfo = new DirectoryInfo(Path.Combine(RootMailDir, RootMailDirTemp));
                        if (!directoryInfo.Exists)
                            directoryInfo.Create();
                        string fileFullName = Path.Combine(directoryInfo.FullName, fileName ?? string.Empty);
                        if (!string.IsNullOrEmpty(fileName))//附件不空
                        {
                            Stream fileData = ((LumiSoft.Net.MIME.MIME_b_SinglepartBase)attachment.Body).GetDataStream();//下载附件
                            using (FileStream fileStream = new FileStream(fileFullName, FileMode.Create))
                            {
                                LumiSoft.Net.Net_Utils.StreamCopy(fileData, fileStream, 4096);
                            }
                            string url = string.Empty;
                            bool isAttachment = IsAttachment(fileFullName);
                            if (isAttachment)
                            {
                                url = fileFullName;
                            }
                            else
                            {
                                url = CreateURL(fileFullName);
                            }
                            if (!string.IsNullOrEmpty(url))
                            {
                                SendMail(mailMessage, url, isAttachment);
                            }
                            else
                            {
                                LogUtils.Debug("URL空！", true);
                            }
                        }
                    }
                    else
                    {
                        LogUtils.Debug("未找到附件！", true);
                    }                    
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【Send】异常信息：", ex, true);
            }
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="url"></param>
        /// <param name="isAttachment"></param>
        private void SendMail(MailMessage msg, string url, bool isAttachment)
        {
            // Fetches the sender settings from the business server on every send. Without an
            // Account or ServerAddress it only logs and sends nothing.
            LogUtils.Debug("准备发送邮件", true);
            try
            {
                var emailModel = EmailRelayBll.Instance.GetSendEmailSetting();
                if (emailModel != null && !string.IsNullOrEmpty(emailModel.Account) && !string.IsNullOrEmpty(emailModel.ServerAddress))
                {
                    // A ServerAddress containing "exchange", in any case, selects Exchange Web
                    // Services. Any other value is used as an SMTP host.
                    if (emailModel.ServerAddress.ToLower().Contains("exchange"))
                    {
                        Microsoft.Exchange.WebServices.Data.ExchangeService service = new Microsoft.Exchange.WebServices.Data.ExchangeService(Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2010_SP2);
                        service.Credentials = new Microsoft.Exchange.WebServices.Data.WebCredentials(emailModel.Account, emailModel.Password);
                        // A ServerAddress ending in the .asmx service path is used directly as the
                        // EWS endpoint. Otherwise the endpoint is found by Autodiscover from
                        // EmailAddress, accepting redirections only over https.
                        if (emailModel.ServerAddress.ToLower().Contains(".asmx"))
                        {
                            service.Url = new Uri(emailModel.ServerAddress);
                        }
                        else
                        {
                            service.AutodiscoverUrl(emailModel.EmailAddress, new Microsoft.Exchange.WebServices.Autodiscover.AutodiscoverRedirectionUrlValidationCallback(RedirectionUrlValidationCallback));
                        }                        
                        Microsoft.Exchange.WebServices.Data.EmailMessage email = new Microsoft.Exchange.WebServices.Data.EmailMessage(service);
                        // Only recipients, subject and body come from the MailMessage. The sole
                        // attachment added is the saved file.
                        foreach (var address in msg.To)
                        {
                            email.ToRecipients.Add(address.Address);
                        }
                        email.Subject = msg.Subject;
                        email.Body = new Microsoft.Exchange.WebServices.Data.MessageBody(msg.Body);
                        if (isAttachment)
                        {
                            email.Body.Text += "请查阅附件！";
                            email.Attachments.AddFileAttachment(url);
                        }
                        else
                        {
                            // The link text quotes FileExpirationDate hours, the same age after
                            // which FileBll deletes the saved files.
                            email.Body.Text += "请点击链接进行下载：" + url + Environment.NewLine + "链接将在" + ConfigUtils.FileExpirationDate + "小时后过期，请及时下载！";
                        }
                        email.Send();
                    }
                    else
                    {
                        SmtpClient smtpClient = new SmtpClient();
                        smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                        smtpClient.EnableSsl = emailModel.IsSSL;
                        smtpClient.Host = emailModel.ServerAddress;
                        smtpClient.Port = emailModel.Port;
                        // No UseDefaultCredentials = true here: the Credentials set below replace it on .NET, and Mono throws on it.
                        smtpClient.Timeout = 30000;
                        smtpClient.Credentials = new NetworkCredential(emailModel.Account, emailModel.Password);
                        if (isAttachment)
                        {
                            msg.Body += "请查阅附件！";
                            msg.Attachments.Add(new System.Net.Mail.Attachment(url));
                        }
                        else
                        {
                            msg.Body += "请点击链接进行下载：" + url + Environment.NewLine + "链接将在" + ConfigUtils.FileExpirationDate + "小时后过期，请及时下载！";
                        }
                        // EmailAddress serves as both the sender address and the display name.
                        msg.From = new MailAddress(emailModel.EmailAddress, emailModel.EmailAddress, Encoding.UTF8);//邮件来自
                        smtpClient.Send(msg);
                    }
                    LogUtils.Debug("邮件发送成功", true);
                }
                else
                {
                    LogUtils.Debug("邮件发送失败", true);
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【SendMail】异常信息：", ex, true);
            }
        }
        /// <summary>
        /// Redirect the URL validation call back method for Autodiscover
        /// </summary>
        /// <param name="redirectionUrl">url</param>
        /// <returns>true or false</returns>
        private bool RedirectionUrlValidationCallback(string redirectionUrl)
        {
            // Returns true only for an https redirection URL, so Autodiscover follows no
            // plain-http redirect.
            bool result = false;
            Uri redirectionUri = new Uri(redirectionUrl);
            // Validate the contents of the redirection URL. In this simple validation
            // callback, the redirection URL is considered valid if it is using HTTPS
            // to encrypt the authentication credentials. 
            if (redirectionUri.Scheme == "https")
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// 创建资源访问URL
        /// </summary>
        /// <param name="zipPath"></param>
        /// <returns></returns>
        private static string CreateURL(string zipPath)
        {
            string host = ConfigUtils.ServerIp;
            if (string.IsNullOrEmpty(host))
            {
                host = ConfigUtils.GetAllIp();
            }
            return string.Format("http://{0}:{1}/api/DownloadFile/GetFileFromWebApi?filePath={2}", host, ConfigUtils.Port, HttpUtility.UrlEncode(zipPath, Encoding.UTF8));
        }
        /// <summary>
        /// 附件文件大小是否未超出指定大小
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool IsAttachment(string path)
        {
            bool isAttachment = false;
            try
            {
                FileInfo fileInfo = new FileInfo(path);
                long maxSize = 1048576 * ConfigUtils.AttachmentFileSize;
                if (fileInfo.Length > maxSize)
                {
                    isAttachment = false;
                }
                else
                {
                    isAttachment = true;
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【IsAttachment】异常信息：", ex, true);
            }
            return isAttachment;
        }
    }
}
