/*
 * Sends an email either through an Exchange Web Services endpoint or through an SMTP server. The
 * choice depends on the configured server address. SendAsync checks the same required fields as
 * Send, then queues Send on the thread pool. Send loads the mail server settings from SysConfigBll
 * when none are passed, picks the transport, adds every non-empty recipient and every attachment,
 * and sends. It returns true only when sending did not throw. Failures are written to the log and
 * are not rethrown. The single shared Instance holds no per-call state, so concurrent calls do not
 * interfere through it.
 */
using CSR.ActiveDirectory;
using CSR.Logs;
using Microsoft.Exchange.WebServices.Autodiscover;
using Microsoft.Exchange.WebServices.Data;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 发送邮件业务类
    /// </summary>
    public class SendEmailBll
    {
        /// <summary>
        /// The constructor is private, so callers must use Instance.
        /// </summary>
        private SendEmailBll()
        {
        }
        public static readonly SendEmailBll Instance = new SendEmailBll();

        /// <summary>
        /// 异步发送邮件
        /// </summary>
        /// <param name="emails">完整的收件人Email地址列表。多个地址之间请使用“;”分号隔开。不可为空。</param>
        /// <param name="name">收件人名称。当使用LDAP协议查找ErpLoginName时可为空。</param>
        /// <param name="title">邮件标题。不可为空。</param>
        /// <param name="body">邮件内容。为空时，将发送一封内容为空的邮件。</param>
        /// <param name="files">完整的附件路径。附件不可为空。</param>
        public void SendAsync(string emails, string name, string title, string body, List<string> files = null)
        {
            // A missing address list or subject ends the call here, with nothing queued and
            // nothing logged.
            if (string.IsNullOrEmpty(emails) || string.IsNullOrEmpty(title))
            {
                return;
            }
            // The arguments go through the thread pool as one object array and are cast back by
            // position, so the order here must match the indexes used in the callback.
            object[] args = new object[] { emails, name, title, body, files };
            ThreadPool.QueueUserWorkItem(o =>
            {
                var arr = o as object[];
                // The bool from Send is dropped here, so an async caller learns of a failure only
                // from the log that Send writes.
                this.Send(arr[0] as string, arr[1] as string, arr[2] as string, arr[3] as string, arr[4] as List<string>);
            }, args);
        }

        /// <summary>
        /// 发送邮件
        /// </summary>
        /// <param name="emails">完整的收件人Email地址列表。多个地址之间请使用“;”分号隔开。不可为空。</param>
        /// <param name="name">收件人名称。当使用LDAP协议查找ErpLoginName时可为空。</param>
        /// <param name="title">邮件标题。不可为空。</param>
        /// <param name="body">邮件内容。为空时，将发送一封内容为空的邮件。</param>
        /// <param name="files">完整的附件路径。附件不可为空。</param>
        /// <param name="info">邮件服务器配置。当为空时，将自动获取设置后发送。</param>
        /// <returns></returns>
        public bool Send(string emails, string name, string title, string body, List<string> files = null, EmailModel info = null)
        {
            bool result = false;
            if (string.IsNullOrEmpty(emails) || string.IsNullOrEmpty(title))
            {
                return result;
            }
            try
            {
                // A caller-supplied EmailModel skips the configuration lookup, which lets a caller
                // test unsaved settings.
                if (info == null)
                {
                    info = SysConfigBll.Instance.GetEmail();
                }
                // Both transports need an account and a server address; without them nothing is
                // sent and the else branch logs the condition.
                if (info != null && !string.IsNullOrEmpty(info.Account) && !string.IsNullOrEmpty(info.ServerAddress))
                {
                    var receiverArr = emails.Split(new char[] { ';' });
                    // The match is case-insensitive, so any address containing "exchange" (for
                    // example "mail.Exchange.local") takes the EWS path, and every other address
                    // is treated as an SMTP host.
                    if (info.ServerAddress.ToLower().Contains("exchange"))
                    {
                        //Exchange Server
                        ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2010_SP2);
                        service.Credentials = new WebCredentials(info.Account, info.Password);
                        // An address that already points at the .asmx service is used as is;
                        // otherwise autodiscovery runs from the sender address and follows a
                        // redirect only if the callback below accepts it.
                        if (info.ServerAddress.ToLower().Contains(".asmx"))
                        {
                            service.Url = new Uri(info.ServerAddress);
                        }
                        else
                        {
                            service.AutodiscoverUrl(info.EmailAddress, RedirectionUrlValidationCallback);
                        }
                        EmailMessage mail = new EmailMessage(service);
                        foreach (var emailItem in receiverArr)
                        {
                            if (!string.IsNullOrEmpty(emailItem))
                            {
                                mail.ToRecipients.Add(emailItem);
                            }
                        }
                        mail.Subject = title;
                        // On this path the body is sent exactly as given, without the server name
                        // and IP suffix that the SMTP path adds.
                        mail.Body = new MessageBody(body);
                        if (files != null)
                        {
                            foreach (var file in files)
                            {
                                mail.Attachments.AddFileAttachment(file);
                            }
                        }
                        mail.Send();
                    }
                    else
                    {
                        //SmtpClient
                        using (SmtpClient smtpClient = new SmtpClient())
                        {
                        smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                        // IsSSL, Port and ServerAddress are used only on the SMTP path; the
                        // Exchange path ignores them.
                        smtpClient.EnableSsl = info.IsSSL;
                        smtpClient.Host = info.ServerAddress;
                        smtpClient.Port = info.Port;
                        // The configured account assigned next is what is sent. Mono's SmtpClient
                        // throws on UseDefaultCredentials = true, so it is set false.
                        smtpClient.UseDefaultCredentials = false;
                        smtpClient.Credentials = new NetworkCredential(info.Account, info.Password);

                        using (MailMessage mailMessage = new MailMessage())
                        {
                        mailMessage.Priority = MailPriority.Normal;
                        // The From address is EmailAddress, which can differ from the login
                        // Account used for the credentials.
                        mailMessage.From = new MailAddress(info.EmailAddress);
                        foreach (var emailItem in receiverArr)
                        {
                            if (!string.IsNullOrEmpty(emailItem))
                            {
                                mailMessage.To.Add(emailItem);
                            }
                        }
                        mailMessage.Subject = title;
                        mailMessage.SubjectEncoding = Encoding.UTF8;
                        mailMessage.BodyEncoding = Encoding.UTF8;
                        // A null body becomes empty, and the sending machine's name and IP list
                        // are appended after a line break, so the recipient can tell which server
                        // sent the mail.
                        mailMessage.Body = (body ?? string.Empty) + "\r\n服务器:" + ConfigUtils.MachineName + "(" + ConfigUtils.GetAllIp() + ")";
                        if (files != null)
                        {
                            foreach (var file in files)
                            {
                                // Each attachment opens its file by path, so a missing file throws
                                // before anything is sent and the whole call fails.
                                mailMessage.Attachments.Add(new Attachment(file));
                            }
                        }
                        smtpClient.Send(mailMessage);
                        }
                        }
                    }

                    // This point is reached only if the chosen transport returned without
                    // throwing.
                    result = true;
                }
                else
                {
                    LogUtils.Info("【SendEmail】GetEmailSetting is null!!!", true);
                }
            }
            catch (Exception ex)
            {
                // Every exception, including a failed autodiscovery or a rejected recipient, is
                // caught and logged, so callers see only a false result.
                LogUtils.Error("【SendEmail】", ex, true);
            }
            return result;
        }

        /// <summary>
        /// Autodiscovery accepts a redirect only when its scheme is https. A URL that cannot be
        /// parsed throws here, which Send catches and logs.
        /// </summary>
        private bool RedirectionUrlValidationCallback(string redirectionUrl)
        {
            bool result = false;

            Uri redirectionUri = new Uri(redirectionUrl);

            if (redirectionUri.Scheme == "https")
            {
                result = true;
            }
            return result;
        }
    }
}
