/*
 * Records print audit results, sends alert mail about them, and pages through stored results and
 * mail logs, mapping between DTO and DAL models with mappings registered in the constructor. Add
 * matches the result's FalseLevel against the levels linked to each security setting. On a match
 * it stores the result when security monitoring is on, or when mail monitoring is on and a
 * recipient list exists. When mail monitoring is on, it mails each configured recipient and logs
 * the sending. The two page queries map the filter, push the end date one day forward and map the
 * DAL page back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using CSR.Logs;
using DTO = GalbeNex.Business.DTO;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Common;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 打印审计信息业务逻辑
    /// </summary>
    public class PrintResultBll : BaseBll
    {
        /// <summary>
        /// Registers the DTO/DAL mappings used by the methods below; the static Instance creates
        /// one object, which registers them.
        /// </summary>
        public PrintResultBll()
        {
            AutoMapperMapper.CreateMapper<DTO.PrintResultDto, PrintResultDalModel>();
            AutoMapperMapper.CreateMapper<PrintResultDalModel, DTO.PrintResultDto>();
            AutoMapperMapper.CreateMapper<DTO.PrintResultPageparamDto, PrintResultPageparamDalModel>();
            AutoMapperMapper.CreateMapper<PageDataDalModel<PrintResultDalModel>, DTO.PageDataModel<DTO.PrintResultDto>>();
            AutoMapperMapper.CreateMapper<DTO.PrintResultSendMailPageparamDto, PrintResultSendMailPageparamDalModel>();
            AutoMapperMapper.CreateMapper<PrintResultSendMailPageDalModel, DTO.PrintResultSendMailDto>();
            AutoMapperMapper.CreateMapper<PageDataDalModel<PrintResultSendMailPageDalModel>, DTO.PageDataModel<DTO.PrintResultSendMailDto>>();

        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="dto"></param>
        public void Add(DTO.PrintResultDto dto)
        {
            var dal = AutoMapperMapper.MapTo<PrintResultDalModel>(dto);
            // Every security setting is checked, so one result can be stored and mailed once for
            // each setting whose linked levels contain its FalseLevel.
            var securityList = SecurityBll.Instance.GetAllSecurity();
            foreach (var vsecurity in securityList)
            {
                var falseList = SecurityBll.Instance.GetSecurityRelationById(vsecurity.Id);
                foreach (var vfalse in falseList)
                {
                    if (vfalse == dal.FalseLevel)
                    {
                        bool addflag = false;
                        // The same dal object is reused, so AddDateTime and SecuityId are
                        // overwritten for each matching setting before it is stored.
                        dal.AddDateTime = DateTime.Now;
                        dal.SecuityId = vsecurity.Id;
                        if (vsecurity.IsOpenSecurityMonitor > 0)
                        {
                            addflag = true;
                            dal.IsSecurity = 1; 
                            
                        }
                        // A mail-only setting stores the result only when a recipient list is
                        // configured, so the mail log below has a stored row to point at.
                        if (vsecurity.IsOpenMailMonitor > 0 && !string.IsNullOrEmpty(SysConfigBll.Instance.GetPrintResultWarningMail()))
                        { 
                            addflag = true; 
                        }
                        // Stays 0 when no row was written, and that 0 is what the mail log
                        // records.
                        int addid = 0;
                        if (addflag)
                        {
                            addid = PrintResultDal.Instance.Add(dal);
                        }

                        if (vsecurity.IsOpenMailMonitor > 0)
                        {//发送邮件
                            var receiverMails = SysConfigBll.Instance.GetPrintResultWarningMail();
                            if (string.IsNullOrEmpty(receiverMails))
                            {
                                // With no recipients this leaves the level loop for this setting,
                                // so no mail or mail log is written; the outer loop moves on to
                                // the next setting.
                                break;
                            }
                            // A value holding two comma-separated entries sends two mails with the
                            // same text, while the whole unsplit value is kept in the mail log.
                            var emails = receiverMails.Split(',');
                            var text = string.Empty;
                           
                            StringBuilder sb = new StringBuilder();
                            // The account line is left out when the user lookup returns null, and
                            // the document number line when DocNo is empty; the name, IP and
                            // result lines are always added.
                            var userVm = UserDal.Instance.Get(dal.UserId);
                            if(userVm!=null)
                            {
                                sb.Append("用户帐号 :" + userVm.Account);
                            }
                            if (!string.IsNullOrEmpty(dal.DocNo))
                            {
                                sb.Append(Environment.NewLine);
                                sb.Append("文档编号:" + dal.DocNo);
                           }
                            sb.Append(Environment.NewLine);
                            sb.Append("文档名称：" + dal.DocName);
                            sb.Append(Environment.NewLine);
                            sb.Append("IP:" + dal.Ip);
                            sb.Append(Environment.NewLine);
                            sb.Append("事件结果：" + dal.Content);
                            text = sb.ToString();
                            foreach (var email in emails)
                            {
                                SendEmailBll.Instance.Send(email, "", "打印审计事件报警", text);
                            }
                            var logSendMail = new PrintResultSendMailDalModel();
                            logSendMail.PrintResultId = addid;
                            logSendMail.ReceiveMail = receiverMails;
                            logSendMail.SendMailTime = DateTime.Now;
                            PrintResultDal.Instance.AddPrintResultSendMail(logSendMail);
                        }
                        // Stops at the first matching level, so a setting whose list holds the
                        // level twice is handled only once.
                        break;
                    }
                }
                
            }

        }
        /// <summary>
        /// 获取分页列表
        /// </summary>
        /// <param name="para">参数</param>
        /// <returns>分页列表</returns>
        public DTO.PageDataModel<DTO.PrintResultDto> GetPrintResultPageList(DTO.PrintResultPageparamDto para)
        {
            var dalpara = AutoMapperMapper.MapTo<PrintResultPageparamDalModel>(para);
            DTO.PageDataModel<DTO.PrintResultDto> pagedata = null;
            // The end bound is moved one day later, so an end at midnight of a day becomes
            // midnight of the next day.
            if (dalpara.EndDataTime != null)
            {
                dalpara.EndDataTime = dalpara.EndDataTime.Value;
                dalpara.EndDataTime = dalpara.EndDataTime.Value.AddDays(1);
            }
            pagedata = AutoMapperMapper.MapTo<DTO.PageDataModel<DTO.PrintResultDto>>(
                PrintResultDal.Instance.GetPrintResultPageList(dalpara));
            // A null DAL page becomes an empty page carrying the requested index and size, so this
            // method always returns a page object.
            if (pagedata == null)
            {
                pagedata = new DTO.PageDataModel<DTO.PrintResultDto>()
                {
                    PageIndex = para.PageIndex,
                    PageSize = para.PageSize,
                    Data = new List<DTO.PrintResultDto>(0)
                };
            }
            return pagedata;
        }

        /// <summary>
        /// 获取邮件发送日志
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public DTO.PageDataModel<DTO.PrintResultSendMailDto> GetPrintResultSendMailPageList(DTO.PrintResultSendMailPageparamDto para)
        {
            var dalpara = AutoMapperMapper.MapTo<PrintResultSendMailPageparamDalModel>(para);
            if (dalpara.EndDataTime != null)
            {
                // The time of day is dropped before a day is added, so an end of 15:30 on a day
                // becomes midnight of the following day.
                dalpara.EndDataTime = dalpara.EndDataTime.Value.Date;
                dalpara.EndDataTime = dalpara.EndDataTime.Value.AddDays(1);
            }
            var pagedata = AutoMapperMapper.MapTo<DTO.PageDataModel<DTO.PrintResultSendMailDto>>(
                PrintResultDal.Instance.GetPrintResultSendMailPageList(dalpara));
            return pagedata;
        }

        /// <summary>
        /// 实例
        /// </summary>
        public static readonly PrintResultBll Instance = new PrintResultBll();
    }
}
