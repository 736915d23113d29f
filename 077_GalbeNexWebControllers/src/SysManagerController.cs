/*
 * Backs the system management screens: roles and their web permissions, alert mailboxes, domain
 * and certification settings, mail, authentication, web print and routine configuration, report
 * sending and login limits. Reads go to UserBll.Instance, SysManagerBll.Instance or CostSetBll and
 * are serialized as returned. Writes bind a view model through ModelState.Get, deserialize a JSON
 * string from the form, or parse single fields. Updates that need an operator stamp the logged-in
 * user's id from SessionUtils. Integer fields read with int.Parse throw on absent or non-numeric
 * input, while those read with TryParse fall back to 0.
 */
using GalbeNex.Web.Bll;
using GalbeNex.Web.ViewModels;
using CSR.Web.Mvc;
using System.Linq;
using GalbeNex.FileBackup.Client.Common;
using CSR.Common;
using GalbeNex.Web.Common;
using CSR.Web;

namespace GalbeNex.Web.Controllers
{
    [Auth]
    public class SysManagerController : BaseController
    {
        /// <summary>
        /// 获取角色列表
        /// </summary>
        /// <returns></returns>
        public JsonResult GetRolePageData()
        {
            // The search parameters are bound from the request and handed to the role query
            // without checks.
            RoleSearchParam param = ModelState.Get<RoleSearchParam>();
            var result = UserBll.Instance.GetRolePageData(param);
            return Json(result);
        }

        /// <summary>
        /// 根据角色ID获取权限数据
        /// </summary>
        /// <returns></returns>
        public JsonResult GetWebAuth()
        {
            // Reads only the posted form, unlike the Request indexer used elsewhere, which also
            // searches the query string, cookies and server variables. A roleId sent only in the
            // query string therefore makes int.Parse throw.
            int roleId = int.Parse(Request.Form["roleId"]);
            var result = UserBll.Instance.GetRoleWebAuth(roleId);
            return Json(result);
        }

        /// <summary>
        /// 分配权限
        /// </summary>
        /// <returns></returns>
        public JsonResult SubmitAuth()
        {
            int RoleId = int.Parse(Request["RoleId"]);
            // WebAuth is passed on as the raw string the client sent.
            string WebAuth = Request["WebAuth"];
            var isSuccess = UserBll.Instance.UpdateRoleWebAuth(RoleId, WebAuth);
            return Json(isSuccess);
        }

        /// <summary>
        /// 添加角色
        /// </summary>
        /// <returns></returns>
        public JsonResult AddRole()
        {
            // Both the role type and name come from the request; a non-numeric RoleType throws
            // before anything is saved.
            int RoleType = int.Parse(Request["RoleType"]);
            string RoleName = Request["RoleName"];
            var isSuccess = UserBll.Instance.AddRole(RoleType, RoleName);
            return Json(isSuccess);
        }

        /// <summary>
        /// 修改角色
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateRole()
        {
            int RoleId = int.Parse(Request["RoleId"]);
            string RoleName = Request["RoleName"];
            int RoleType = int.Parse(Request["RoleType"]);

            var isSuccess = UserBll.Instance.UpdateRole(RoleId, RoleType, RoleName);
            return Json(isSuccess);
        }

        /// <summary>
        /// 删除角色
        /// </summary>
        /// <returns></returns>
        public JsonResult DeleteRole()
        {
            int RoleId = int.Parse(Request["RoleId"]);
            var isSuccess = UserBll.Instance.DeleteRole(RoleId);
            return Json(isSuccess);
        }

        /// <summary>
        /// 获取所有角色
        /// </summary>
        /// <returns></returns>
        public JsonResult GetAllRole()
        {
            var options = UserBll.Instance.GetAllRoles();

            return Json(options);
        }

        /// <summary>
        /// 获取提示邮箱
        /// </summary>
        /// <returns></returns>
        public JsonResult GetMailBoxs()
        {
            // Alert mailboxes are stored as one semicolon-separated AdminEmail string and returned
            // here as a page of rows.
            PageData<VMMailBox> result = new PageData<VMMailBox>();
            VMMailSet emailSetting = SysManagerBll.Instance.GetEmailSetting();
            if (!string.IsNullOrEmpty(emailSetting.AdminEmail))
            {
                string[] emails = emailSetting.AdminEmail.Split(';');
                // total counts every split segment, including empty ones, while only non-empty
                // segments become rows: "a@x;b@y;" gives total 3 and two rows.
                result.total = emails.Count();
                foreach (var item in emails)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        result.rows.Add(new VMMailBox() { MailAddress = item });
                    }
                }
            }
            return Json(result);
        }

        /// <summary>
        /// 获取域数据
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 2018/4/24 对接域改为客户端读取配置文件
        /// </remarks>
        public JsonResult GetDomainData()
        {
            PageData<VMDomain> result = new PageData<VMDomain>();
            var info = SysManagerBll.Instance.GetDomainInfo();
            // The whole domain list is returned as one page, so total equals the row count.
            result.rows = info;
            result.total = info.Count;
            return Json(result);
        }

        /// <summary>
        /// 初始化系統管理
        /// </summary>
        /// <returns></returns>
        public JsonResult InitConvSetData()
        {
            // Five separate reads are combined into one object so the screen can be initialized
            // from a single request.
            var approveSetData = SysManagerBll.Instance.GetCertificationSet();
            var emailSettingData = SysManagerBll.Instance.GetEmailSetting();
            var authSettingData = SysManagerBll.Instance.GetSysAuth();
            var routineData = SysManagerBll.Instance.GetSysRoutine();
            var webPrintSettingData = SysManagerBll.Instance.GetWebPrintSet();
            // These property names are what the client receives; licenseMaxUsers takes its value
            // from routineData.LicenseError.
            var resultObject = new
            {
                approveSet = approveSetData,
                mailSet = emailSettingData,
                authSettingSet = authSettingData,

                AccreditOut = routineData.AccreditOut,
                PrintTimeout = routineData.PrintTimeout,
                DriveServeAdress = routineData.DriveServeAdress,
                licenseMaxUsers = routineData.LicenseError,
                webPrintSetting = webPrintSettingData,
                OutputjobTimeout = routineData.OutputjobTimeout,
                BlackPrinterPintColor = routineData.BlackPrinterPintColor,
                PrintRawBrandRoaming = routineData.PrintRawBrandRoaming,

                FileBackEncrypt = routineData.FileBackEncrypt,//文档备份加密开关
                PwdComplex = routineData.PwdComplex
            };
            return Json(resultObject);
        }

        /// <summary>
        /// 更新邮箱设置
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// 2018/4/24 对接域改为客户端读取配置文件
        /// </remarks>
        public JsonResult UpdateMailSetting()
        {
            var vmMallSet = ModelState.Get<VMMailSet>();
            var result = SysManagerBll.Instance.UpdateEmailSetting(vmMallSet);
            return Json(result);
        }

        /// <summary>
        /// 验证域信息
        /// </summary>
        /// <returns></returns>
        public JsonResult ValidDomainInfo()
        {
            var param = ModelState.Get<VMDomain>();
            var result = SysManagerBll.Instance.DomainInfoValid(param);

            return Json(result);
        }

        /// <summary>
        /// 更新域信息
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateDomainInfo()
        {
            // The posted "key" JSON is read as a VMSysApproveSet and saved through
            // UpdateCertificationSet; an empty key returns an empty response.
            var key = Request.Form["key"];
            if (!string.IsNullOrEmpty(key))
            {
                VMSysApproveSet vm = JsonUtils.Deserialize<VMSysApproveSet>(key);
                var result = SysManagerBll.Instance.UpdateCertificationSet(vm);
                return Json(result);
            }
            return null;
        }

        /// <summary>
        /// 删除域信息
        /// </summary>
        /// <returns></returns>
        public JsonResult DelDomainInfo()
        {
            return null;
        }

        /// <summary>
        /// 更新认证管理设置
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateDefaultAuth()
        {
            // "data" holds the authentication settings as JSON; the operator id is stamped after
            // deserializing and before saving.
            var data = Request.Form["data"];
            if (!string.IsNullOrEmpty(data))
            {
                SysAuthSetInfo info = JsonUtils.Deserialize<SysAuthSetInfo>(data);
                info.OperationUserId = SessionUtils.UserInfo.Id;
                var result = SysManagerBll.Instance.UpdateSysAuth(info);
                return Json(result);
            }
            return null;
        }

        /// <summary>
        /// 更新web版<送印设置>
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateWebPrintSetting()
        {
            string Max = Request["max"];
            // "max" must be an integer string; otherwise int.Parse throws and nothing is updated.
            var isSucceed = SysManagerBll.Instance.UpdateWebPrintSet(int.Parse(Max));
            return Json(isSucceed);
        }

        /// <summary>
        /// 更新系统常规设置
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateRoutine()
        {
            // Routine settings are bound as a whole ConfigRoutineInfo and saved in one call.
            var info = ModelState.Get<ConfigRoutineInfo>();
            var isSucceed = SysManagerBll.Instance.UpdateSysRoutine(info);
            return Json(isSucceed);
        }

        /// <summary>
        /// 测试邮箱
        /// </summary>
        /// <returns></returns>
        public JsonResult TestMail()
        {
            var param = ModelState.Get<VMMailSet>();
            // Passes the mail settings bound from this request to TestMail and returns its
            // boolean; the stored settings are not read here.
            bool IsSucceed = SysManagerBll.Instance.TestMail(param);
            return Json(IsSucceed);
        }

        /// <summary>
        /// 获取报表发送功能配置
        /// </summary>
        /// <returns></returns>
        public JsonResult GetReportSendConfig()
        {
            // A null configuration gives an empty response rather than JSON null.
            var result = CostSetBll.GetReportSendConfig();
            if (result != null)
            {
                return Json(result);
            }
            return null;

        }

        /// <summary>
        /// 更新报表发送功能配置
        /// </summary>
        /// <returns></returns>
        public JsonResult UpdateReportSendConfig()
        {
            int isOpen = 0;
            // A missing or non-numeric IsOpen becomes 0; Key carries that flag and Value the
            // operator id.
            int.TryParse(Request["IsOpen"], out isOpen);
            var item = new VMKeyValueInt
            {
                Key = isOpen,
                Value = SessionUtils.UserInfo.Id
            };
            return Json(CostSetBll.UpdateReportSendConfig(item));
        }

        /// <summary>
        /// 查询登录限制配置项
        /// </summary>
        /// <returns></returns>
        public JsonResult GetLimitedConfig()
        {
            // A null configuration gives an empty response rather than JSON null.
            var result = SysManagerBll.Instance.GetLimitedConfig();
            if (result != null)
            {
                return Json(result);
            }
            return null;
        }

        /// <summary>
        /// 更新登录限制配置项
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// For 3549 登录限制需要修改成三种
        /// </remarks>
        public JsonResult UpdateLimitedConfig()
        {
            int limitedType = 0;
            // LimitedType falls back to 0 when missing or non-numeric and is sent with the
            // operator id; this action does not check its range.
            int.TryParse(Request["LimitedType"], out limitedType);
            var item = new VMKeyValueInt
            {
                Key = limitedType,
                Value = SessionUtils.UserInfo.Id
            };
            return Json(SysManagerBll.Instance.UpdateLimitedConfig(item));
        }
    }
}
