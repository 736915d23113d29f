/*
 * Handles the system settings pages: user certification and domain accounts, permission settings,
 * web print display, mail server, routine settings and limited-delete settings. Most methods copy
 * or map a view model to a business DTO and call BaseBll.Get with a configured URL. Some writes
 * stamp the session user as the operator. Send is different: it tests the mail settings directly
 * by sending a fixed message through Exchange Web Services or SMTP, and turns any failure into
 * false. The constructor is private, so all callers go through Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using CSR.Logs;
using Microsoft.Exchange.WebServices.Autodiscover;
using Microsoft.Exchange.WebServices.Data;
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Bll
{
    public class SysManagerBll : BaseBll
    {
        public static readonly SysManagerBll Instance = new SysManagerBll();

        /// <summary>
        /// Registers mappings in both directions for AccreditSet/SysAuthSetInfo and
        /// SysConfigRoutineModel/ConfigRoutineInfo. These serve the permission and routine
        /// get/update pairs below.
        /// </summary>
        private SysManagerBll()
        {
            AutoMapperMapper.CreateMapper<AccreditSet, SysAuthSetInfo>();
            AutoMapperMapper .CreateMapper<SysAuthSetInfo ,AccreditSet>();

            AutoMapperMapper.CreateMapper<SysConfigRoutineModel, ConfigRoutineInfo>();
            AutoMapperMapper.CreateMapper<ConfigRoutineInfo, SysConfigRoutineModel>();
        }

        #region  用户认证设置
        /// <summary>
        /// 用户认证设置
        /// </summary>
        /// <returns></returns>
        public VMSysApproveSet GetCertificationSet()
        {
            // The response is read without a null check, so the service must return a settings
            // object here.
            var config = Get<SysConfigApproveSetModel>(ConfigUtils.GetBusinessUrl("GetCertificationSet"), null);
            // Only the four flags are copied; Domains is not filled here, because GetDomainInfo
            // returns the domain list separately.
            var vm = new VMSysApproveSet()
            {
                AccountApprove = config.AccountApprove,
                ApproveWay = config.ApproveWay,
                PrintoutModel = config.PrintoutModel,
                AutoAddUser = config.AutoAddUser
            };
            return vm;
        }
        /// <summary>
        /// 用户认证设置
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateCertificationSet(VMSysApproveSet param)
        {
            var config = new SysConfigApproveSetModel();
            config.AccountApprove = param.AccountApprove;
            config.ApproveWay = param.ApproveWay;
            config.PrintoutModel  = param.PrintoutModel ;
            config .AutoAddUser  = param .AutoAddUser ;
            config.OperationUserId = SessionUtils.UserInfo.Id;
            config.DomainInfolist = new List<DomainInfoAddModel>();
            // param.Domains must be non-null. Each entry becomes one DomainInfoAddModel stamped
            // with the current user.
            foreach (var domain in param.Domains)
            {
                var model = new DomainInfoAddModel()
                {
                    Account = domain.DomainAdmin,
                    Domain = domain.Domain,
                    Password = domain.DomainPwd ,
                    OperationUserId =SessionUtils .UserInfo .Id 
                };
                // An Id of 0 leaves model.Id at its default, while any other value carries the
                // existing id through. For example, a row with Id 5 is sent with Id 5, and a row
                // with Id 0 is sent without one.
                if (domain.Id != 0)
                {
                    model.Id = domain.Id;
                }
                config.DomainInfolist.Add(model);
            }
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateCertificationSet"), config);
        }
        /// <summary>
        /// 得到域信息
        /// </summary>
        /// <returns></returns>
        public List<VMDomain> GetDomainInfo()
        {
            var domainlist = Get<List<DomainInfoModel>>(ConfigUtils.GetBusinessUrl("GetDomainInfo"), null);
            var domains = new List<VMDomain>();
            // A null response yields an empty list rather than null.
            if (domainlist!=null)
            {
                foreach (var model in domainlist)
                {
                    domains.Add(new VMDomain()
                    {
                        Id = model.Id ,
                        Domain = model.Domain ,
                        DomainAdmin =model .Account ,
                         DomainPwd =model .Password ,
                    });
                }
            }
            return domains;
        }
        /// <summary>
        /// 更新域信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateDomainInfo(List<VMDomain> param)
        {
            // Builds the same DomainInfoAddModel list as UpdateCertificationSet, with the same
            // rule for Id 0.
            var domainlist = new List<DomainInfoAddModel>();
            foreach (var domain in param)
            {
                var model = new DomainInfoAddModel()
                {
                    Account = domain.DomainAdmin,
                    Domain = domain.Domain,
                    Password = domain.DomainPwd,
                    OperationUserId = SessionUtils.UserInfo.Id
                };
                if (domain.Id != 0)
                {
                    model.Id = domain.Id;
                }
                domainlist.Add(model);
            }
            return Get<bool>(ConfigUtils.GetBusinessUrl("GetCertificationSet"), domainlist);
        }
        #endregion

        #region 权限设置
        public SysAuthSetInfo GetSysAuth()
        {
            // Relies on the AccreditSet to SysAuthSetInfo mapping registered in the constructor.
            return AutoMapperMapper.MapTo<SysAuthSetInfo>(BaseBll.Get<AccreditSet >(ConfigUtils.GetBusinessUrl("GetSysAuth"), null));
        }

        public bool UpdateSysAuth(SysAuthSetInfo vm)
        {
            // Mapped through the reverse mapping from the constructor. The mapped object is sent
            // as it is, and no operator id is added here.
            AccreditSet drop = AutoMapperMapper.MapTo<AccreditSet >(vm);
            return BaseBll.Get<bool>(ConfigUtils.GetBusinessUrl("UpdateSysAuth"), drop);

        }
        #endregion

        #region 打印设置
        /// <summary>
        /// 打印登录用户打印过后的网页如何显示
        /// </summary>
        /// <returns></returns>
        public int GetWebPrintSet()
        {
            // Returns the stored display choice as a plain int code; the meaning of each value
            // belongs to the caller and the service.
            return Get<int>(ConfigUtils.GetBusinessUrl("GetWebPrintSet"), null);
        }

        /// <summary>
        ///  打印登录用户打印过后的网页如何显示
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateWebPrintSet(int param)
        {
            // The chosen value travels in SystemSet together with the current session user as
            // operator.
            var dto = new SystemSetModel();
            dto.SystemSet = param;
            dto.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateWebPrintSet"), dto);
        }
        #endregion

        #region Mail
        /// <summary>
        /// 邮件信息
        /// </summary>
        /// <returns></returns>
        public VMMailSet GetEmailSetting()
        {

            VMMailSet vm = new VMMailSet();
            // Like GetCertificationSet, the response is used without a null check, so the service
            // must return settings.
            var config = Get<EmailSettingModel>(ConfigUtils.GetBusinessUrl("GetEmailSetting"), null);
            vm.AdminEmail = config.AdminEmail;
            vm.EmailPort = config.EmailPort;
            vm.EmailServer = config.EmailServer;
            vm.LoginPassword = config.LoginPassword;
            vm.LoginUserName = config.LoginUserName;
            vm.SendEmailAddress = config.SendEmailAddress;
            vm.SSL = config.SSL;

            return vm;
        }
        /// <summary>
        /// 邮件配置信息
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public bool UpdateEmailSetting(VMMailSet param)
        {
            // Copies every mail field, including the password, field by field, and adds the
            // current session user as the operator.
            var config = new EmailSettingModel();
            config.AdminEmail = param.AdminEmail;
            config.EmailPort = param.EmailPort;
            config.EmailServer = param.EmailServer;
            config.LoginPassword = param.LoginPassword;
            config.LoginUserName = param.LoginUserName;
            config.SendEmailAddress = param.SendEmailAddress;
            config.SSL = param.SSL;
            config.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateEmailSetting"), config);
        }
        #endregion

        #region 日常设置
        /// <summary>
        /// 日常设置
        /// </summary>
        /// <returns></returns>
        public ConfigRoutineInfo GetSysRoutine()
        {
            var config = Get<SysConfigRoutineModel>(ConfigUtils.GetBusinessUrl("GetSysRoutine"), null);
            // Uses the SysConfigRoutineModel to ConfigRoutineInfo mapping registered in the
            // constructor.
            var vm = AutoMapperMapper.MapTo<ConfigRoutineInfo>(config);
            return vm;
        }
        /// <summary>
        /// 日常设置
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public bool UpdateSysRoutine(ConfigRoutineInfo config)
        {

            var model = AutoMapperMapper.MapTo<SysConfigRoutineModel>(config);
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateSysRoutine"), model);
        }
        #endregion


        /// <summary>
        /// 域认证信息验证
        /// </summary>
        /// <param name="domain"></param>
        /// <returns></returns>
        public bool DomainInfoValid(VMDomain domain)
        {
            // Sends the domain credentials only, without an id or operator, and returns the
            // service's verdict on whether they are valid.
            var model = new DomainInfoModel
            {
                Account = domain.DomainAdmin,
                Domain = domain.Domain,
                Password = domain.DomainPwd
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("DomainInfoValid"), model);
        }

        public bool TestMail(VMMailSet param)
        {
           
            // Tests the settings passed in, not the stored ones, by sending the fixed test message
            // through Send.
            return Send(param);
        }

        #region
        /// <summary>
        /// Exchange autodiscover calls this for each redirect it meets. A string that is not a
        /// well-formed URI makes new Uri throw.
        /// </summary>
        private bool RedirectionUrlValidationCallback(string redirectionUrl)
        {
            // The default for the validation callback is to reject the URL.
            bool result = false;
            var redirectionUri = new Uri(redirectionUrl);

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
        /// Picks Exchange Web Services when EmailServer contains "exchange" in any letter case, and
        /// plain SMTP otherwise. For example, "Exchange01" goes to EWS, while "smtp01" goes to
        /// SMTP. Every exception, including a null EmailServer or AdminEmail, is logged and returns
        /// false; true means the send call returned without throwing.
        /// </summary>
        public bool Send(VMMailSet set)
        {
            var result = false;

              
            try
            {

                if (set.EmailServer.ToLower().Contains("exchange"))
                {
                    LogUtils.Info("【SendEmail】by exchange ", true);
                    // The service object targets the Exchange 2010 SP2 request schema.
                    ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2010_SP2);
                    
                    service.Credentials = new WebCredentials(set.LoginUserName,set.LoginPassword );
                    // A server string containing ".asmx" is taken as the EWS endpoint URL itself.
                    // Otherwise the endpoint is found by autodiscover from SendEmailAddress,
                    // accepting only HTTPS redirects.
                    if (set.EmailServer.ToLower().Contains(".asmx"))
                    {
                        service.Url = new Uri(set.EmailServer );
                    }
                    else
                    {
                        service.AutodiscoverUrl(set.SendEmailAddress,new AutodiscoverRedirectionUrlValidationCallback (RedirectionUrlValidationCallback));                        
                    }
                    EmailMessage email = new EmailMessage(service);

                    // AdminEmail is split on ';', and empty pieces are skipped. So "a;;b;" gives
                    // exactly two recipients, a and b.
                    foreach (var strEmail in set.AdminEmail.Split(';'))
                    {
                        if (!string.IsNullOrEmpty(strEmail))
                        {
                            email.ToRecipients.Add(strEmail);
                        }
                    }
                    email.Subject = "BIPS测试邮件";
                    email.Body = new MessageBody("BIPS测试邮件;");
                    email.Send();

                }
                else
                {
                    // The using blocks dispose the SMTP client and the message even when Send
                    // throws.
                    using (var smtpClient = new SmtpClient())
                    {

                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtpClient.EnableSsl = set.SSL;
                    smtpClient.Host = set.EmailServer;
                    smtpClient.Port = set.EmailPort;
                    // The explicit login below is what is sent. Mono's SmtpClient throws on
                    // UseDefaultCredentials = true, so it is set false.
                    smtpClient.UseDefaultCredentials = false;
                    // Timeout is in milliseconds, so the send gives up after 30 seconds.
                    smtpClient.Timeout = 30000;
                    //Username是你自已的邮箱帐号
                    smtpClient.Credentials = new NetworkCredential(set.LoginUserName, set.LoginPassword);

                    using (var mail = new MailMessage())
                    {
                    mail.Priority = MailPriority.Normal;
                    // The sender address is also used as its display name, encoded as UTF-8.
                    mail.From = new MailAddress(set.SendEmailAddress, set.SendEmailAddress, System.Text.Encoding.UTF8);

                    foreach (var strEmail in set.AdminEmail.Split(';'))
                    {
                        if (!string.IsNullOrEmpty(strEmail))
                        {
                            mail.To.Add(strEmail);
                        }
                    }
                    mail.Subject = "BIPS测试邮件";
                    mail.SubjectEncoding = System.Text.Encoding.UTF8;
                    // Subject and body are both UTF-8, so the Chinese test text reaches the
                    // mailbox intact.
                    mail.BodyEncoding = System.Text.Encoding.UTF8;

                    mail.Body = "BIPS测试邮件";
                    smtpClient.Send(mail);
                    }
                    }
                }



                // Reached only when neither branch threw.
                result = true;
            }
            catch (Exception ex)
            {
                LogUtils.Error("【SendEmail】", ex, true);
            }
            return result ;
        }
        #endregion
        /// <summary>
        /// 获取有限删除设置信息
        /// </summary>
        /// <returns></returns>
        public VMKeyValueInt GetLimitedConfig()
        {

                // A null response leaves Key and Value at their int defaults, so callers always
                // get an object.
                VMKeyValueInt result = new VMKeyValueInt();
                LimitedConfigModel model = Get<LimitedConfigModel>(ConfigUtils.GetBusinessUrl("GetLimitedConfig"), null);
                if (model != null)
                {
                    result.Key = model.LimitedType;
                    // Key carries the limited type and Value carries OperationId, and
                    // UpdateLimitedConfig maps them back the same way.
                    result.Value = model.OperationId;
                }
                return result;
           
        }

        public bool UpdateLimitedConfig(VMKeyValueInt vm)
        {
            LimitedConfigModel model = new LimitedConfigModel()
            {
                LimitedType = vm.Key,
                OperationId = vm.Value
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateLimitedConfig"), model);
        }

        public bool SendMail(EmailParamModel email, out string error)
        {

            // Uses the Get overload with an out parameter, so the service's error text is passed
            // on to the caller.
            return Get<bool>(ConfigUtils.GetBusinessUrl("SendEmail"), email,out error );
        }
    }
}
