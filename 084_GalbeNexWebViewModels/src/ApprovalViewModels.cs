using System;
using System.Web;
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// One approval delegation. UserId holds the delegating user's id. The dates are strings, so
    /// nothing here checks that BeginDate comes before EndDate.
    /// </summary>
    public class ApprovalDelegateInfo
    {
        /// <summary>
        /// 授权人账户
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 被授权人id
        /// </summary>
        public int DelegateUserId { get; set; }

        /// <summary>
        /// 被授权人账户
        /// </summary>
        public string DelegateUserAccount { get; set; }

        /// <summary>
        /// 被授权人名称
        /// </summary>
        public string DelegateUserName { get; set; }

        /// <summary>
        /// 授权开始时间
        /// </summary>
        public string BeginDate { get; set; }

        /// <summary>
        /// 授权结束时间
        /// </summary>
        public string EndDate { get; set; }
    }

    /// <summary>
    /// Approval settings. Mode 3 combines mail and SMS. MailRemind and IsApplyText are separate
    /// bools and are not derived from Mode. Timeout has no unit or range check here.
    /// </summary>
    public class ApprovalConfigInfo
    {
        /// <summary>
        /// 选择审批通知方式 0：不启用 1：邮件 2：短信 3：邮件+短信
        /// </summary>
        public int Mode { get; set; }

        /// <summary>
        /// 邮件提醒
        /// </summary>
        public bool MailRemind { get; set; }
        /// <summary>
        /// 是否打印水印
        /// </summary>
        public bool IsApplyText { get; set; }

        /// <summary>
        /// 超时时间设置
        /// </summary>
        public int Timeout { get; set; }

        /// <summary>
        /// 申请发送XX审批的邮件正文
        /// </summary>
        public string ApplyMailBody { get; set; }


        /// <summary>
        /// 申请批准通过的邮件正文
        /// </summary>
        public string ApplySucceedMailBody { get; set; }
        /// <summary>
        /// 申请批准未通过的邮件正文
        /// </summary>
        public string ApplyRefusalMailBody { get; set; }

        public int OperationUserId { get; set; }

    }
    /// <summary>
    /// 授权记录表
    /// </summary>
    public class ApprovalDelegateLogInfo
    {
        /// <summary>
        /// One entry per delegation action. CreateTime is a preformatted string.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 授权人Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// 被授权人Id
        /// </summary>
        public int DelegateUserId { get; set; }
        /// <summary>
        /// 授权账户
        /// </summary>
        public string DelegateUserAccount { get; set; }

        /// <summary>
        /// 授权用户名称
        /// </summary>
        public string DelegateUserName { get; set; }
        /// <summary>
        /// 0:取消  1：审核  2授权
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
    }
}
