/*
 * Reads and updates system-wide settings, and also looks up driver IPs and sends email. Each POST
 * action pulls its typed payload with GetData and passes it to a singleton business object, mostly
 * SysConfigBll, but also ServiceInfoBll, ApprovalConfigBll, WatermarkConfigBll and SendEmailBll.
 * The outcome is wrapped in OK or Error. Guarding differs from action to action. Some require a
 * non-null payload that passes ModelState validation, some only a non-null payload, and some pass
 * the payload on unchecked. Among the getters, some map a null or negative result to Error while
 * others return whatever they get under OK.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Controllers.Web
{
    [Auth(ServiceType.Web)]
    public class SysConfigController : EncryptController
    {
        /// <summary>
        /// 获取指定列
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetColumn()
        {
            // The payload is a bare table name. A null or empty name goes to Error without
            // reaching the business layer.
            var tableName = GetData<string>();
            if (!string.IsNullOrEmpty(tableName))
            {
                var result = SysConfigBll.Instance.GetTableColumn(tableName);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 修改指定列
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult UpdateColumn()
        {
            // Only a true result from UpdateTableColumn yields OK(true). A false result and a null
            // payload both fall through to the same bare Error.
            var data = GetData<KeyValueModel>();
            if (data != null)
            {
                var result = SysConfigBll.Instance.UpdateTableColumn(data);
                if (result)
                {
                    return OK(result);
                }
            }
            return Error();
        }

        /// <summary>
        /// 获取授权设置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetCertificationSet()
        {
            // The settings are returned under OK as they are, with no null check, unlike
            // GetAccreditSet below, which maps null to Error.
            var result = SysConfigBll.Instance.GetCertificationSet();
            return OK(result);
        }

        /// <summary>
        /// 修改授权设置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdateCertificationSet()
        {
            var data = GetData<SysConfigApproveSetModel>();
            if (data != null)
            {
                // Unlike UpdateColumn, the result is returned under OK whatever its value. The
                // client therefore has to inspect the body to learn whether the update took
                // effect.
                var result = SysConfigBll.Instance.UpdateCertificationSet(data);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取设置列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetList()
        {
            var result = SysConfigBll.Instance.GetList();
            return OK(result);
        }

        [HttpPost]
        public ActionResult GetAccreditSet()
        {
            // A null settings object is reported as Error rather than as OK with an empty body.
            // GetEmailSetting and GetRoutine follow the same rule.
            var result = SysConfigBll.Instance.GetAccreditSet();
            if (result != null)
            {
                return OK(result);
            }
            return Error();
        }

        [License]
        [HttpPost]
        public ActionResult UpdateAccreditSet()
        {
            var data = GetData<AccreditSet>();
            // Validation runs only after the null check, because && stops at the first false
            // operand. A valid payload returns the update result unchanged.
            if (data != null && ModelState.IsValid<AccreditSet>(data))
            {
                var result = SysConfigBll.Instance.UpdateAccreditSet(data);
                return OK(result);
            }
            return Error();
        }

        [License]
        [HttpPost]
        public ActionResult UpdateColorAuth()
        {
            var data = GetData<SystemColorAuth>();
            if (data != null && ModelState.IsValid(data))
            {
                var result = SysConfigBll.Instance.UpdateColorAuth(data);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 网页打印份数
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetWebPrintSize()
        {
            // A copy count of zero or more counts as valid. So 0 is returned under OK, and only a
            // negative value such as -1 turns into Error.
            var result = SysConfigBll.Instance.GetWebPrintSize();
            if (result >= 0)
            {
                return OK(result);
            }
            return Error();
        }

        [License]
        [HttpPost]
        public ActionResult UpdateWebPrintSize()
        {
            var data = GetData<SystemSetModel>();
            if (data != null && ModelState.IsValid(data))
            {
                var result = SysConfigBll.Instance.UpdateWebPrintSize(data);
                return OK(result);
            }
            return Error();
        }

        /// <summary>
        /// 获取邮箱配置信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetEmailSetting()
        {
            var result = SysConfigBll.Instance.GetEmailSetting();
            if (result != null)
            {
                return OK(result);
            }
            return Error();
        }

        [License]
        [HttpPost]
        public ActionResult UpdateEmailSetting()
        {
            var data = GetData<EmailSettingModel>();
            // Only null is rejected here. The email settings are not run through ModelState
            // validation before being saved, unlike the color and web-print settings.
            // UpdateRoutine below behaves the same way.
            if (data != null)
            {
                var result = SysConfigBll.Instance.UpdateEmailSetting(data);
                return OK(result);
            }
            return Error();
        }

        [HttpPost]
        public ActionResult GetRoutine()
        {
            var result = SysConfigBll.Instance.GetRoutine();
            if (result != null)
            {
                return OK(result);
            }
            return Error();
        }

        [License]
        [HttpPost]
        public ActionResult UpdateRoutine()
        {
            var data = GetData<SysConfigRoutineModel>();
            if (data != null)
            {
                var result = SysConfigBll.Instance.UpdateRoutine(data);
                return OK(result);
            }
            return Error();
        }
        /// <summary>
        /// 获取驱动ip列表
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDriveIpList()
        {
            var result = ServiceInfoBll.Instance.GetDriveIpList();
            return OK(result);
        }
        /// <summary>
        /// 获取目标ip
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetDriveIp()
        {
            // The serial number comes from SessionUtils.Key, not from the request. The service
            // record is fetched first, and its own SerialNumber drives the IP query. When Get
            // finds no record, the action returns Error.
            string serialNumber = SessionUtils.Key;
            var serviceInfo = ServiceInfoBll.Instance.Get(serialNumber);
            if (serviceInfo != null)
            {
                var result = ServiceInfoBll.Instance.GetDriveIp(serviceInfo.SerialNumber);
                return OK(result);
            }

            return Error();
        }
          /// <summary>
        /// 获取本地财务数据报表推送至鼎新T+配置信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult ReportSendConfig()
        {
            var result = SysConfigBll.Instance.GetReportSendConfig();

            return OK(result);
        }
        /// <summary>
        /// 更新本地财务数据报表推送至鼎新T+配置信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdateReportSendConfig()
        {
            var data = GetData<ReportSendConfigModel>();
            // The payload goes straight to the business layer. Since this action always answers
            // OK, any rejection has to be reported inside the returned result.
            var result = SysConfigBll.Instance.UpdateReportSendConfig(data);

            return OK(result);
        }

        /// <summary>
        /// 获取审批流程配置信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetApprovalConfig()
        {
            var result = ApprovalConfigBll.Instance.Get();

            return OK(result);
        }


        /// <summary>
        /// 设置审批流程配置信息
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult SetApprovalConfig()
        {            
            var data = GetData<ApprovalConfigModel>();
            
            // Whatever Update returns is sent back unchanged under OK.
            var result = ApprovalConfigBll.Instance.Update(data);

            return OK(result);
        }
        /// <summary>
        /// 获取文字水印打印配置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetTextWatermark()
        {
            var result = WatermarkConfigBll.Instance.GetText();

            return OK(result);
        }

        /// <summary>
        /// 设置文字水印打印配置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult SetTextWatermark()
        {
            var data = GetData<TextWatermarkModel>();
            // Any value from UpdateText is not used. The action answers OK(true) once the call
            // returns, and SetImageWatermark does the same with UpdateImage.
            WatermarkConfigBll.Instance.UpdateText(data);

            return OK(true);
        }
         /// <summary>
        /// 获取文字水印格式
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetTextWatermarkFormat()
        {
            // Unlike the other watermark getters, this one reads a parameter model and passes it
            // to GetFormatText. The resulting text is returned under OK.
            var data = GetData<TextWatermarkFormatParamModel>();
            var result = WatermarkConfigBll.Instance.GetFormatText(data);

            return OK(result);
        }

        /// <summary>
        /// 获取图片水印打印配置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetImageWatermark()
        {
            var result = WatermarkConfigBll.Instance.GetImage();

            return OK(result);
        }

        /// <summary>
        /// 设置图片水印打印配置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult SetImageWatermark()
        {
            var data = GetData<ImageWatermarkModel>();
            WatermarkConfigBll.Instance.UpdateImage(data);
            return OK(true);
        }

        /// <summary>
        /// 获取打印封顶基础配置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetLimitedConfig()
        {
            var result = SysConfigBll.Instance.GetLimitedConfig();

            return OK(result);
        }
        /// <summary>
        /// 更新、编辑打印封顶基础配置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult UpdateLimitedConfig()
        {
            var data = GetData<LimitedConfigModel>();
            // The print-cap settings are handed over as received. The update's result comes back
            // under OK whatever it holds.
            var result = SysConfigBll.Instance.UpdateLimitedConfig(data);

            return OK(result);
        }

         /// <summary>
        /// 获取密码复杂性配置
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPwdComplex()
        {
            var result = SysConfigBll.Instance.GetPwdComplex();

            return OK(result);
        }
        /// <summary>
        /// 发送邮箱
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult SendEmail()
        {
            var data = GetData<EmailParamModel>();
            // Email, content and title must all be non-empty. Name and files are not checked and
            // are passed on as given.
            if(data == null || string.IsNullOrEmpty(data.email) || string.IsNullOrEmpty(data.content) || string.IsNullOrEmpty(data.title))
            {
                return Error("非常抱歉，邮件参数不全，无法发送邮件");
            }
            // 检查邮箱设置是否异常
            var sendemail = SysConfigBll.Instance.GetEmail();
            // The outgoing mailbox counts as configured only when the server address, account and
            // password are all non-empty. The error text returned here refers to the
            // password-change email.
            if (string.IsNullOrEmpty(sendemail.ServerAddress) || string.IsNullOrEmpty(sendemail.Account) || string.IsNullOrEmpty(sendemail.Password))
            {
                return Error("修改密码邮件发送失败，未配置发件箱，请联系管理员！");
            }

            // The return of SendAsync is not inspected, so OK(true) reflects only that the send
            // call was made.
            SendEmailBll.Instance.SendAsync(data.email, data.name, data.title, data.content, data.files);
            return OK(true);
        }
    }
}
