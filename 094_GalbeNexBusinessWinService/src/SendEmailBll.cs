/*
 * Sends mail to semicolon-separated recipient lists, using server settings read from the business
 * system configuration. GetEmail builds an EmailModel from configuration rows and seeds any
 * missing keys. Send uses that model, or one passed in, and picks Exchange Web Services or plain
 * SMTP by looking at the server address. SendAsync queues Send on the thread pool and drops its
 * result. Send logs failures rather than throwing them.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using Microsoft.Exchange.WebServices.Autodiscover;
using Microsoft.Exchange.WebServices.Data;
using CSR.Logs;
using CSR.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.WinService
{
    public class SendEmailBll
    {
        /// <summary>
        /// Single shared instance; the private constructor blocks other instances, and the class
        /// holds no other fields, so concurrent calls share no state here.
        /// </summary>
        public static readonly SendEmailBll Instance = new SendEmailBll();

        private SendEmailBll()
        { 
        }

        /// <summary>
        /// Returns the Value of the first administrator-email row in list order, or an empty
        /// string. When no row exists, it appends one with an empty key and value and saves the
        /// list, so later calls find the row and read it back as empty.
        /// </summary>
        public string GetAdminEmail()
        {
            int configType = SysConfigType.Business_AdministratorEmail.GetValue();
            var list = SysConfigDal.Instance.GetList(configType, string.Empty);
            string emails = string.Empty;
            if (list.Count > 0)
            {
                emails = list[0].Value;
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Business_AdministratorEmail.GetValue(),
                    Key = string.Empty,
                    Value = emails.ToString()
                };

                list.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.Business_AdministratorEmail.GetValue(), list);
            }
            return emails;
        }

        /// <summary>
        /// Reads the six mail settings by key. Each missing key is added with an empty or zero
        /// default, and the list is written back once if any were missing. Port must hold an
        /// integer, or Convert.ToInt32 throws. IsSSL is true only for the exact value "1". The hub
        /// (095 SysConfigBll.UpdateEmail) keeps the login under the EmailAddress key and the sender
        /// address under the Account key, and they are read the same way here.
        /// </summary>
        public EmailModel GetEmail()
        {
            EmailModel email = new EmailModel()
            {
                Account = string.Empty,
                EmailAddress = string.Empty,
                ServerAddress = string.Empty,
                Password = string.Empty,
                Port = 0,
                IsSSL = false
            };

            var list = SysConfigDal.Instance.GetList(SysConfigType.Business_Email.GetValue());
            // Counts the keys that were missing and added below, despite its name; any non-zero
            // count triggers the single write-back at the end.
            int existCount = 0;
            
            // Keys are matched by exact, case-sensitive comparison with the enum member's name, so
            // a row stored as "account" is not matched and a new row with the exact name is
            // appended to the list.
            SysConfigDalModel model = list.Find(q => q.Key == (EmailProperty.Account).ToString());
            if (model == null)
            {
                model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Business_Email.GetValue(),
                    Key = EmailProperty.Account.ToString(),
                    Value = email.Account,
                };
                existCount++;
                list.Add(model);
            }
            else
            {
                email.EmailAddress = model.Value;
            }

            model = list.Find(q => q.Key == (EmailProperty.EmailAddress).ToString());
            if (model == null)
            {
                model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Business_Email.GetValue(),
                    Key = EmailProperty.EmailAddress.ToString(),
                    Value = email.EmailAddress,
                };
                existCount++;
                list.Add(model);
            }
            else
            {
                email.Account = model.Value;
            }

            model = list.Find(q => q.Key == (EmailProperty.Password).ToString());
            if (model == null)
            {
                model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Business_Email.GetValue(),
                    Key = EmailProperty.Password.ToString(),
                    Value = email.Password,
                };
                existCount++;
                list.Add(model);
            }
            else
            {
                email.Password = model.Value;
            }

            model = list.Find(q => q.Key == (EmailProperty.Port).ToString());
            if (model == null)
            {
                model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Business_Email.GetValue(),
                    Key = EmailProperty.Port.ToString(),
                    Value = email.Port.ToString(),
                };
                existCount++;
                list.Add(model);
            }
            else
            {
                // A stored value such as "25" gives port 25. Empty or non-numeric text throws
                // FormatException, which escapes GetEmail; when GetEmail is called from Send, Send
                // catches and logs it.
                email.Port = Convert.ToInt32(model.Value);
            }

            model = list.Find(q => q.Key == (EmailProperty.ServerAddress).ToString());
            if (model == null)
            {
                model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Business_Email.GetValue(),
                    Key = EmailProperty.ServerAddress.ToString(),
                    Value = email.ServerAddress.ToString(),
                };
                existCount++;
                list.Add(model);
            }
            else
            {
                email.ServerAddress = model.Value;
            }

            model = list.Find(q => q.Key == (EmailProperty.IsSSL).ToString());
            if (model == null)
            {
                model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Business_Email.GetValue(),
                    Key = EmailProperty.IsSSL.ToString(),
                    Value = email.IsSSL ? "1" : "0",
                };
                existCount++;
                list.Add(model);
            }
            else
            {
                email.IsSSL = (model.Value == "1") ? true : false;
            }

            // Saves only when a default was added, so a fully populated configuration costs one
            // read and no write.
            if (existCount > 0)
            {
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.Business_Email.GetValue(), list);
            }

            return email;
        }

        /// <summary>
        /// Returns at once after the same emptiness checks that Send makes. The arguments travel as
        /// an object array and are unpacked by index in the order they were packed, so the two must
        /// change together. Send's result is discarded, and since no EmailModel is passed, Send
        /// always loads settings through GetEmail.
        /// </summary>
        public void SendAsync(string emails, string name, string title, string body, List<string> files = null)
        {
            if (string.IsNullOrEmpty(emails) || string.IsNullOrEmpty(title)) return;
            ThreadPool.QueueUserWorkItem(o =>
            {
                object[] ps = o as object[];
                Send(ps[0] as string, ps[1] as string, ps[2] as string, ps[3] as string, ps[4] as List<string>);
            }, new object[] { emails, name, title, body, files });
        }

        /// <summary>
        /// Returns true only when the chosen client's send call completes without throwing. Empty
        /// recipients or title return false without reading settings. Every exception, including
        /// those from reading settings or opening attachments, is logged and turned into false.
        /// </summary>
        public bool Send(string emails, string name, string title, string body, List<string> files = null, EmailModel info = null)
        {
            bool isSuccess = false;
            if (string.IsNullOrEmpty(emails) || string.IsNullOrEmpty(title)) return isSuccess;

            try
            {
                if (info == null)
                {
                    info = GetEmail();
                }
                // Sending needs a non-empty Account and ServerAddress; otherwise an info message
                // is logged and the result stays false.
                if (info != null && !string.IsNullOrEmpty(info.Account) && !string.IsNullOrEmpty(info.ServerAddress))
                {
                    // Recipients are split on semicolons, and empty pieces are skipped when added,
                    // so "a;b;" yields two recipients.
                    string[] emailArr = emails.Split(';');
                    // A server address containing "exchange" in any letter case selects Exchange
                    // Web Services; every other address goes through SMTP.
                    if (info.ServerAddress.ToLower().Contains("exchange"))
                    {
                        var service = new ExchangeService(ExchangeVersion.Exchange2010_SP2);
                        // The Exchange login uses Account and Password; in this branch,
                        // EmailAddress serves only for autodiscovery.
                        service.Credentials = new WebCredentials(info.Account, info.Password);
                        // An address containing ".asmx" is used as the service endpoint URL
                        // itself. Otherwise the endpoint is discovered from EmailAddress, and only
                        // redirects accepted by RedirectionUrlValidationCallback are followed.
                        if (info.ServerAddress.ToLower().Contains(".asmx"))
                        {
                            service.Url = new Uri(info.ServerAddress);
                        }
                        else
                        {
                            service.AutodiscoverUrl(info.EmailAddress, new AutodiscoverRedirectionUrlValidationCallback(RedirectionUrlValidationCallback));
                        }
                        var message = new EmailMessage(service);
                        foreach (string email in emailArr)
                        {
                            if (!string.IsNullOrEmpty(email))
                            {
                                message.ToRecipients.Add(email);
                            }
                        }
                        message.Subject = title;
                        // The Exchange body is sent as given. Only the SMTP branch appends the
                        // server name and GarvaRen.
                        message.Body = new MessageBody(body);
                        if (files != null)
                        {
                            foreach (string addFile in files)
                            {
                                message.Attachments.AddFileAttachment(addFile);
                            }
                        }
                        message.Send();
                    }
                    else
                    {
                        // SMTP branch: host, port and SSL come straight from the settings. The
                        // client and the message are disposed when their blocks end, which also
                        // disposes the attachments.
                        using (SmtpClient client = new SmtpClient())
                        {
                        client.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                        client.EnableSsl = info.IsSSL;
                        client.Host = info.ServerAddress;
                        client.Port = info.Port;
                        // The explicit NetworkCredential assigned next is what is sent. Mono's
                        // SmtpClient throws on UseDefaultCredentials = true, so it is set false.
                        client.UseDefaultCredentials = false;
                        client.Credentials = new NetworkCredential(info.Account, info.Password);
                        using (MailMessage message = new MailMessage())
                        {
                        message.Priority = MailPriority.Normal;
                        // The sender is EmailAddress, while the login above uses Account. An empty
                        // or malformed EmailAddress throws here, and the send fails through the
                        // catch below.
                        message.From = new MailAddress(info.EmailAddress);
                        foreach (string email in emailArr)
                        {
                            if (!string.IsNullOrEmpty(email))
                            {
                                message.To.Add(email);
                            }
                        }
                        message.Subject = title;
                        message.SubjectEncoding = System.Text.Encoding.UTF8;
                        message.BodyEncoding = Encoding.UTF8;
                        // A null body becomes empty, and the machine name and GarvaRen are appended.
                        // For example, with body "Hi" on host SRV1 the mail ends with
                        // "Hi\r\n服务器:SRV1(…)".
                        message.Body = (body??"") + "\r\n服务器:" + ConfigUtils.MachineName + "(" + ConfigUtils.GetAllIp() + ")";
                        if (files != null)
                        {
                            foreach (string file in files)
                            {
                                // Each entry is a file path opened here; a missing file throws and
                                // fails the whole send.
                                message.Attachments.Add(new Attachment(file));
                            }
                        }
                        client.Send(message);
                        }
                        }
                    }
                    isSuccess = true;
                }
                else
                {
                    LogUtils.Info("【SendEmail】GetEmailSetting is null!!!");
                }
            }
            catch (Exception e)
            {
                LogUtils.Error("【SendEmail】", e);
            }

            return isSuccess;
        }

        /// <summary>
        /// Accepts an autodiscover redirect only when its scheme is https; a malformed redirect URL
        /// throws from the Uri constructor.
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
