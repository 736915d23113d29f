/*
 * Keeps seven approval settings as rows in the system config table: the mode, the mail reminder
 * flag, the timeout in minutes, whether an apply reason is required, and three mail templates.
 * Each setting has its own config type and an empty Key, and only the first row of each type is
 * read or written. Each getter reads its row and, when none exists, writes the default back before
 * returning it, so a plain read can insert a row. Each updater loads or creates the row,
 * overwrites its Value, saves the list, and logs the change when rows were affected. The internal
 * formatters fill a template's angle-bracket markers with HTML-encoded document values for the
 * approval mails.
 */
using System;
using System.Net;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 审批配置管理
    /// </summary>
    public class ApprovalConfigBll : BaseBll
    {
        /// <summary>
        /// Single shared instance. The class has no fields, so every call reads or writes
        /// SysConfigDal directly.
        /// </summary>
        public static readonly ApprovalConfigBll Instance = new ApprovalConfigBll();

        private ApprovalConfigBll()
        {
        }

        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns></returns>
        public ApprovalConfigModel Get()
        {
            // Each getter seeds its own default when its row is missing. A first Get against an
            // empty config table therefore writes one row per missing setting.
            ApprovalConfigModel vm = new ApprovalConfigModel()
            {
                Mode = GetMode(),
                MailRemind = GetMailRemind(),
                Timeout = GetTimeout(),
                IsApplyText = GetIsApplyText(),
                ApplyMailBody = GetApplyMailBody(),
                ApplySucceedMailBody = GetApplySucceedMailBody(),
                ApplyRefusalMailBody = GetApplyRefusalMailBody(),
            };

            return vm;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool Update(ApprovalConfigModel vm)
        {
            // A null model is ignored and the method still returns true.
            if (vm != null)
            {
                // Each setter saves and logs on its own. A rejected mode or a negative timeout
                // makes that setter return false and skip its write, but the remaining settings
                // are still saved and Update returns true either way.
                UpdateMailRemind(vm.MailRemind, vm.OperationUserId); //邮件提醒
                UpdateMode(vm.Mode, vm.OperationUserId); //审批模式
                UpdateTimeout(vm.Timeout, vm.OperationUserId); //审批超时
                UpdateIsApplyText(vm.IsApplyText, vm.OperationUserId); //申请理由必填
                UpdateApplyMailBody(vm.ApplyMailBody, vm.OperationUserId); //申请邮件正文
                UpdateApplySucceedMailBody(vm.ApplySucceedMailBody, vm.OperationUserId); //申请通过邮件正文
                UpdateApplyRefusalMailBody(vm.ApplyRefusalMailBody, vm.OperationUserId); //申请拒绝邮件正文
            }

            return true;
        }

        /// <summary>
        /// 获取审批模式
        /// </summary>
        /// <returns></returns>
        public int GetMode()
        {
            // This default serves both as the return value and as the value seeded when no row
            // exists.
            int value = ApprovalMode.UserApproval.GetValue();

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApprovalMode.GetValue());
            if (list.Count > 0)
            {
                // Int32.Parse throws FormatException if the stored text is not an integer. The
                // parsed number is not checked against ApprovalMode here.
                value = Int32.Parse(list[0].Value);
            }
            else //如果不存在
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApprovalMode.GetValue(),
                    Key = string.Empty,
                    Value = value.ToString()
                };
                // The empty list returned for the missing type becomes the container for the new
                // row. AddOrUpdate receives the whole list together with the config type.
                list.Add(dalModel);

                SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApprovalMode.GetValue(), list);
            }

            return value;
        }

        /// <summary>
        /// 保存 审批模式
        /// </summary>
        /// <param name="value"></param>
        /// <param name="opUserId">操作用户</param>
        /// <returns></returns>
        public bool UpdateMode(int value, int opUserId)
        {
            // Stays true. The only false path is the validation return below.
            var result = true;

            // Values not defined in ApprovalMode, and NoApproval itself, are rejected before any
            // read. In that case the stored mode is left unchanged and nothing is logged.
            if (!Enum.IsDefined(typeof(ApprovalMode), value) || value == ApprovalMode.NoApproval.GetValue())
            {
                return false;
            }

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApprovalMode.GetValue());
            if (list.Count == 0)
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApprovalMode.GetValue(),
                    Key = string.Empty,
                };
                list.Add(dalModel);
            }
            // Only the first row is written, matching GetMode, which reads only list[0].
            list[0].Value = value.ToString();

            int r = SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApprovalMode.GetValue(), list);
            // The log uses the mode's Chinese display text. Nothing is logged when AddOrUpdate
            // reports no affected rows.
            if (r > 0)
            {
                //记录日志
                OperationLogBll.Instance.Add(opUserId, OperationLogType.PrintSetting, "审批模式：" + ((ApprovalMode)value).GetText("zh"), null, null);
            }

            return result;
        }

        /// <summary>
        /// 获取邮件提醒
        /// </summary>
        /// <returns></returns>
        public bool GetMailRemind()
        {
            // The reminder defaults to off, and that default is what gets seeded.
            bool value = false;

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApprovalMailRemind.GetValue());
            if (list.Count > 0)
            {
                // Stored as "1" or "0". Any other text, including "true" or an empty string, reads
                // as false.
                value = list[0].Value == "1";
            }
            else //如果不存在
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApprovalMailRemind.GetValue(),
                    Key = string.Empty,
                    Value = value ? "1" : "0",
                };
                list.Add(dalModel);

                SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApprovalMailRemind.GetValue(), list);
            }

            return value;
        }

        /// <summary>
        /// 更新 邮件提醒
        /// </summary>
        /// <param name="value"></param>
        /// <param name="opUserId">操作用户</param>
        /// <returns></returns>
        public bool UpdateMailRemind(bool value, int opUserId)
        {
            // Always returned. A failed save only means no log entry is written.
            var result = true;

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApprovalMailRemind.GetValue());
            if (list.Count == 0)
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApprovalMailRemind.GetValue(),
                    Key = string.Empty,
                };
                list.Add(dalModel);
            }
            // Written as "1" or "0" so that GetMailRemind reads it back with the same comparison.
            list[0].Value = value ? "1" : "0";

            int r = SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApprovalMailRemind.GetValue(), list);
            if (r > 0)
            {
                //记录日志
                OperationLogBll.Instance.Add(opUserId, OperationLogType.PrintSetting, "审批邮件提醒：" + (value ? "是" : "否"), null, null);
            }

            return result;
        }

        /// <summary>
        /// 审批超时分钟
        /// </summary>
        /// <returns></returns>
        public int GetTimeout()
        {
            // Minutes. The default and seeded value is 0.
            int value = 0;

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApprovalTimeout.GetValue());
            if (list.Count > 0)
            {
                // A non-numeric stored value makes Int32.Parse throw instead of falling back to 0.
                value = Int32.Parse(list[0].Value);
            }
            else //如果不存在
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApprovalTimeout.GetValue(),
                    Key = string.Empty,
                    Value = value.ToString()
                };
                list.Add(dalModel);

                SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApprovalTimeout.GetValue(), list);
            }

            return value;
        }

        /// <summary>
        /// 保存 审批超时分钟
        /// </summary>
        /// <param name="value"></param>
        /// <param name="opUserId">操作用户</param>
        /// <returns></returns>
        public bool UpdateTimeout(int value, int opUserId)
        {
            var result = true;

            // Negative minutes are refused and leave the stored value untouched. Zero is accepted
            // and equals the seeded default.
            if (value < 0)
            {
                return false;
            }

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApprovalTimeout.GetValue());
            if (list.Count == 0)
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApprovalTimeout.GetValue(),
                    Key = string.Empty,
                };
                list.Add(dalModel);
            }
            list[0].Value = value.ToString();

            int r = SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApprovalTimeout.GetValue(), list);
            // The log text reads as the number followed by minutes; for example, a value of 30
            // logs 审批超时：30分钟.
            if (r > 0)
            {
                //记录日志
                OperationLogBll.Instance.Add(opUserId, OperationLogType.PrintSetting, "审批超时：" + value + "分钟", null, null);
            }

            return result;
        }

        /// <summary>
        /// 获取申请理由必填
        /// </summary>
        /// <returns></returns>
        public bool GetIsApplyText()
        {
            // The apply reason defaults to not required.
            bool value = false;

            var list = SysConfigDal.Instance.GetList(SysConfigType.IsApplyText.GetValue());
            if (list.Count > 0)
            {
                // Same "1" test as the mail reminder, so any other stored text means not required.
                value = list[0].Value == "1";
            }
            else //如果不存在
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.IsApplyText.GetValue(),
                    Key = string.Empty,
                    Value = value ? "1" : "0",
                };
                list.Add(dalModel);

                SysConfigDal.Instance.AddOrUpdate(SysConfigType.IsApplyText.GetValue(), list);
            }

            return value;
        }

        /// <summary>
        /// 更新 申请理由必填
        /// </summary>
        /// <param name="value"></param>
        /// <param name="opUserId">操作用户</param>
        /// <returns></returns>
        public bool UpdateIsApplyText(bool value, int opUserId)
        {
            var result = true;

            var list = SysConfigDal.Instance.GetList(SysConfigType.IsApplyText.GetValue());
            if (list.Count == 0)
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.IsApplyText.GetValue(),
                    Key = string.Empty,
                };
                list.Add(dalModel);
            }
            // Stored as "1" or "0" so that GetIsApplyText reads it back as true or false.
            list[0].Value = value ? "1" : "0";

            int r = SysConfigDal.Instance.AddOrUpdate(SysConfigType.IsApplyText.GetValue(), list);
            if (r > 0)
            {
                //记录日志
                OperationLogBll.Instance.Add(opUserId, OperationLogType.PrintSetting, "申请理由必填：" + (value ? "是" : "否"), null, null);
            }

            return result;
        }

        /// <summary>
        /// 获取提交申请的邮件正文
        /// </summary>
        /// <returns></returns>
        public string GetApplyMailBody()
        {
            string value = null;

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApplyMailBody.GetValue());
            if (list.Count > 0)
            {
                // A stored row is returned as is, even if its Value is empty or null. The default
                // below applies only when the row is missing.
                value = list[0].Value;
            }
            else //如果不存在
            {
                // The default template marks its fields with names in angle brackets, which
                // GetFormatApplyMailBody replaces. The same text is saved, so later reads return
                // the stored copy.
                value = "<UserName>(<UserAccount>) 向您提交了打印申请（文档名称：<DocName>，文档编号：<DocNo>），可登陆 http://<Server>/User/Login?type=1&token=<Token> 审批该申请! 申请原因：<ApplyText>";

                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApplyMailBody.GetValue(),
                    Key = string.Empty,
                    Value = value
                };
                list.Add(dalModel);

                SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApplyMailBody.GetValue(), list);
            }

            return value;
        }

        /// <summary>
        /// 保存 提交申请的邮件正文
        /// </summary>
        /// <param name="value"></param>
        /// <param name="opUserId">操作用户</param>
        /// <returns></returns>
        public bool UpdateApplyMailBody(string value, int opUserId)
        {
            var result = true;

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApplyMailBody.GetValue());
            if (list.Count == 0)
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApplyMailBody.GetValue(),
                    Key = string.Empty,
                };
                list.Add(dalModel);
            }
            // The body is stored exactly as given and copied whole into the log description.
            list[0].Value = value;

            int r = SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApplyMailBody.GetValue(), list);
            if (r > 0)
            {
                //记录日志
                OperationLogBll.Instance.Add(opUserId, OperationLogType.PrintSetting, "审批邮件正文：" + value, null, null);
            }

            return result;
        }

        /// <summary>
        /// 获取通过申请的邮件正文
        /// </summary>
        /// <returns></returns>
        public string GetApplySucceedMailBody()
        {
            string value = null;

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApplySucceedMailBody.GetValue());
            if (list.Count > 0)
            {
                value = list[0].Value;
            }
            else //如果不存在
            {
                // <OutputType> is chosen per document by GetFormatApplySucceedMailBody, depending
                // on whether a printer is set.
                value = "您提交的打印申请已通过（文档名称：<DocName>，文档编号：<DocNo>），<OutputType>。";

                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApplySucceedMailBody.GetValue(),
                    Key = string.Empty,
                    Value = value
                };
                list.Add(dalModel);

                SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApplySucceedMailBody.GetValue(), list);
            }

            return value;
        }

        /// <summary>
        /// 保存 审批通过邮件正文
        /// </summary>
        /// <param name="value"></param>
        /// <param name="opUserId">操作用户</param>
        /// <returns></returns>
        public bool UpdateApplySucceedMailBody(string value, int opUserId)
        {
            var result = true;

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApplySucceedMailBody.GetValue());
            if (list.Count == 0)
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApplySucceedMailBody.GetValue(),
                    Key = string.Empty,
                };
                list.Add(dalModel);
            }
            // Replaces the whole template. Markers missing from the new text are simply not filled
            // when mails are formatted.
            list[0].Value = value;

            int r = SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApplySucceedMailBody.GetValue(), list);
            if (r > 0)
            {
                //记录日志
                OperationLogBll.Instance.Add(opUserId, OperationLogType.PrintSetting, "审批通过邮件正文：" + value, null, null);
            }

            return result;
        }

        /// <summary>
        /// 获取拒绝申请的邮件正文
        /// </summary>
        /// <returns></returns>
        public string GetApplyRefusalMailBody()
        {
            string value = null;

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApplyRefusalMailBody.GetValue());
            if (list.Count > 0)
            {
                value = list[0].Value;
            }
            else //如果不存在
            {
                // This default uses only <DocName> and <DocNo>, the two markers
                // GetFormatApplyRefusalMailBody replaces.
                value = "您提交的打印申请未通过（文档名称：<DocName>，文档编号：<DocNo>）。";

                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApplyRefusalMailBody.GetValue(),
                    Key = string.Empty,
                    Value = value
                };
                list.Add(dalModel);

                SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApplyRefusalMailBody.GetValue(), list);
            }

            return value;
        }

        /// <summary>
        /// 保存 审批拒绝邮件正文
        /// </summary>
        /// <param name="value"></param>
        /// <param name="opUserId">操作用户</param>
        /// <returns></returns>
        public bool UpdateApplyRefusalMailBody(string value, int opUserId)
        {
            var result = true;

            var list = SysConfigDal.Instance.GetList(SysConfigType.ApplyRefusalMailBody.GetValue());
            if (list.Count == 0)
            {
                var dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ApplyRefusalMailBody.GetValue(),
                    Key = string.Empty,
                };
                list.Add(dalModel);
            }
            // Stored as given and copied whole into the log description, like the other template
            // setters.
            list[0].Value = value;

            int r = SysConfigDal.Instance.AddOrUpdate(SysConfigType.ApplyRefusalMailBody.GetValue(), list);
            if (r > 0)
            {
                //记录日志
                OperationLogBll.Instance.Add(opUserId, OperationLogType.PrintSetting, "审批拒绝邮件正文：" + value, null, null);
            }

            return result;
        }

        /// <summary>
        /// 提交申请的邮件正文 替换默认标记
        /// </summary>
        /// <returns></returns>
        internal string GetFormatApplyMailBody(string server, string token, DocumentDalModel doc)
        {
            // Reads the template through GetApplyMailBody, so the first call on an empty table
            // seeds the default.
            var body = GetApplyMailBody();

            // Templates may come back HTML-escaped. Turning &lt; and &gt; back first lets the
            // placeholders below match. This must run before the substitutions, or the encoded
            // document values would be unescaped again.
            body = body.Replace("&lt;", "<");
            body = body.Replace("&gt;", ">");

            // Document fields are HTML-encoded, and null fields become empty text. For example, a
            // user name A<B is inserted as A&lt;B.
            body = body.Replace("<UserName>", WebUtility.HtmlEncode(doc.UserName ?? ""));
            body = body.Replace("<UserAccount>", WebUtility.HtmlEncode(doc.UserAccount ?? ""));
            // <Server> and <Token> are inserted exactly as passed, without encoding. A null
            // argument becomes empty text.
            body = body.Replace("<Server>", server ?? "");
            body = body.Replace("<Token>", token ?? "");
            body = body.Replace("<ApplyText>", WebUtility.HtmlEncode(doc.ApprovalText ?? ""));
            body = body.Replace("<DocName>", WebUtility.HtmlEncode(doc.Name ?? ""));
            body = body.Replace("<DocNo>", WebUtility.HtmlEncode(doc.DocNo ?? ""));

            return body;
        }

        /// <summary>
        /// 通过申请的邮件正文 替换默认标记
        /// </summary>
        /// <returns></returns>
        internal string GetFormatApplySucceedMailBody(DocumentDalModel doc)
        {
            // Uses the same order as GetFormatApplyMailBody: unescape the brackets first, then
            // replace the markers.
            var body = GetApplySucceedMailBody();

            body = body.Replace("&lt;", "<");
            body = body.Replace("&gt;", ">");

            body = body.Replace("<DocName>", WebUtility.HtmlEncode(doc.Name ?? ""));
            body = body.Replace("<DocNo>", WebUtility.HtmlEncode(doc.DocNo ?? ""));
            // When a printer is set, <OutputType> becomes a pickup line naming the encoded printer
            // name. Otherwise it becomes the card-swipe line. This test matches the one
            // ApprovalBll.Submit uses before SendPrint.
            if (doc.PrinterInfoId != null)
            {
                body = body.Replace("<OutputType>", "请前往" + WebUtility.HtmlEncode(doc.PrinterName ?? "") + "处领取作业");
            }
            else
            {
                body = body.Replace("<OutputType>", "请刷卡获取打印作业");
            }

            return body;
        }

        /// <summary>
        /// 拒绝申请的邮件正文 替换默认标记
        /// </summary>
        /// <returns></returns>
        internal string GetFormatApplyRefusalMailBody(DocumentDalModel doc)
        {
            var body = GetApplyRefusalMailBody();

            body = body.Replace("&lt;", "<");
            body = body.Replace("&gt;", ">");

            // Only the document name and number are filled. Any other marker left in an edited
            // template is sent as is.
            body = body.Replace("<DocName>", WebUtility.HtmlEncode(doc.Name ?? ""));
            body = body.Replace("<DocNo>", WebUtility.HtmlEncode(doc.DocNo ?? ""));

            return body;
        }
    }
}
