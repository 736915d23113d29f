/*
 * Serves the user-management web API: login and logout, user and department maintenance, CSV user
 * import and Excel export, card binding, quota settings, home-page charts and password recovery.
 * Most actions read their input from the request, hand it to UserBll, LimitMangerBll, ModuleBll or
 * ReportDataBll, and return the result as JSON. Login stores the user in SessionUtils.UserInfo,
 * and later actions read that user from there. Import is a two-step sequence: UploadUserFile
 * writes one or more chunks into a file whose name is kept in Session["uploadufile"], then
 * BatchUploadUser starts the import from that file and clears the key. Login, Logout,
 * ForgetPwdSendEmail and ResetPassword are the only actions without [Auth].
 */
using CSR.Common;
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Bll;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using System.Threading;

namespace GalbeNex.Web.Controllers
{
    public class UserController : BaseController
    {
        /// <summary>
        /// Decodes the "data" parameter, where each group of four hex digits is one UTF-16 code
        /// unit, and deserializes the resulting JSON into LoginParamInfo. For example, the group
        /// "007B" is trimmed to "7B", which parses to 0x7B and becomes '{'. The method returns null
        /// when the parameter is missing or its length is not a multiple of 4. A group with non-hex
        /// characters makes int.Parse throw.
        /// </summary>
        LoginParamInfo GetLogin()
        {
            var loginInfo = default(LoginParamInfo);

            string str = Request["data"];

            if (!string.IsNullOrEmpty(str) && str.Length > 0 && str.Length % 4 == 0)
            {
                var decodeStr = new StringBuilder();

                for (int i = 0; i < str.Length; i += 4)
                {
                    string sub = str.Substring(i, 4);
                    // Leading zeros are removed, but at least one digit is always kept, so "0000"
                    // becomes "0" and decodes to the character with code zero.
                    while (sub.Length > 1 && sub.Substring(0, 1) == "0")
                    {
                        sub = sub.Substring(1);
                    }
                    int a = int.Parse(sub, NumberStyles.HexNumber);
                    decodeStr.Append((char)a);
                }

                loginInfo = JsonUtils.Deserialize<LoginParamInfo>(decodeStr.ToString());
            }

            return loginInfo;
        }
        /// <summary>
        /// Handles two login modes, chosen by "type". A positive type means a token login that ends
        /// in a redirect. Any other value means a form login, where the credentials come from
        /// GetLogin and the user is returned as JSON.
        /// </summary>
        public ActionResult Login()
        {
            int type = 0;
            // If "type" is missing or not numeric, TryParse leaves type at 0, so the request takes
            // the form-login branch.
            int.TryParse(Request["type"], out type);

            if (type > 0)
            {
                string token = Request["token"];
                if (!string.IsNullOrEmpty(token))
                {
                    // On a successful token login, the user is given the methods for its role, the
                    // requested menu type and the current session id before it is stored in the
                    // session.
                    var entity = UserBll.Instance.TokenLogin(token);
                    if (entity != null)
                    {
                        entity.Methods = UserBll.GetMethods(entity.RoleId);
                        entity.MenuType = type;
                        entity.SessionId = SessionUtils.SessionId;

                        // The Culture cookie is set on the request's cookie collection, not the
                        // response, so it only affects code that reads cookies later in this same
                        // request.
                        var cookie = new HttpCookie("Culture", "zh");
                        HttpContext.Current.Request.Cookies.Set(cookie);
                        //获得客户端OPC流程进来跳转流程审批的cookie
                        Response.Cookies["url"].Value = "/PrintManage/ApprovalDocList.html?liNum=300000000";

                        // The user must be in the session before the redirect, because the [Auth]
                        // actions and session-based lookups in this controller read
                        // SessionUtils.UserInfo.
                        SessionUtils.UserInfo = entity;
                        Response.Redirect("../Main.html?sid=" + entity.SessionId);
                        return View();
                    }
                }

                // Reached when the token is empty or TokenLogin finds no user. The client is sent
                // back to the index page.
                Response.Redirect("../Index.html");
                return View();
            }
            else
            {
                var loginInfo = GetLogin();
                if (loginInfo == null)
                {
                    return Error();
                }

                var _userInfo = UserBll.Login(loginInfo);
                if (_userInfo == null)
                {
                    return Error();
                }
                else
                {
                    // The same session id is placed on the returned user, so the client receives
                    // it in the JSON response.
                    _userInfo.SessionId = SessionUtils.SessionId;

                    // For form logins the culture comes from the language the client submitted,
                    // not the fixed value used for token logins.
                    var cookie = new HttpCookie("Culture", loginInfo.Language);
                    HttpContext.Current.Request.Cookies.Set(cookie);

                    SessionUtils.UserInfo = _userInfo;
                    return OK(_userInfo);
                }
            }
        }
        /// <summary>
        /// Writes a logout log entry only when a user is in the session. The session is abandoned
        /// and OK is returned in every case.
        /// </summary>
        public ActionResult Logout()
        {
            var userInfo = SessionUtils.UserInfo;
            if (userInfo != null)
            {
                UserBll.AddLogoutLog(userInfo.Id);
            }

            SessionUtils.Abandon();

            return OK();
        }
        [Auth]
        public ActionResult GetUserInfo()
        {
            var userInfo = SessionUtils.UserInfo;
            if (userInfo != null)
            {
                return OK(userInfo);
            }
            // The error text is localized with the session's language.
            return Error(MsgStatus.LoginInfoFault, MsgStatus.LoginInfoFault.GetText(SessionUtils.Language));
        }

        [Auth]
        public JsonResult GetRoleByUID()
        {
            // With no session user the action answers false without calling the business layer.
            if (SessionUtils.UserInfo != null)
            {
                bool result = UserBll.GetRoleByUID();
                return Json(result);
            }
            return Json(false);
        }
        #region 添加或修改用户

        [Auth]
        public JsonResult AddUser()
        {
            string errorMsg;
            var user = ModelState.Get<VMUser>();
            // The response is either the error message string or true, so the client must tell the
            // two apart by their JSON type.
            bool isOk = UserBll.Instance.AddUser(user, out errorMsg);
            if (!isOk)
            {
                return Json(errorMsg);
            }

            return Json(isOk);
        }

        [Auth]
        public JsonResult UpdateUser()
        {
            var user = ModelState.Get<VMUser>();
            string errorMsg = string.Empty;
            // Returns the updated user on success. A null result means failure, and the error
            // message string is returned instead.
            var reUser = UserBll.Instance.UpdateUser(user, out errorMsg);
            if (reUser == null)
            {
                return Json(errorMsg);
            }

            return Json(reUser);
        }

        #endregion


        #region 获取、上传用户列表

        /// <summary>
        /// 返回用户分页数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetUserPageData()
        {
            var param = ModelState.Get<UserSearchParameter>();

            // When there is no bound parameter or no data, the action returns null instead of a
            // JSON body.
            if (param == null)
            {
                return null;
            }

            var data = UserBll.Instance.GetUserPageData(param);
            if (data != null)
            {
                return Json(data);
            }

            return null;
        }

        /// <summary>
        /// 导出用户列表
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult CreateDownloadFile()
        {
            var param = ModelState.Get<UserSearchParameter>();

            bool isPwDown = false;
            // isPwDown is true only when the parameter parses as a boolean true; a missing or
            // invalid value leaves it false.
            bool.TryParse(Request["isPwDown"], out isPwDown);

            // DepartmentId is blanked before the call, so any department value from the client is
            // not passed on to the export.
            param.DepartmentId = string.Empty;

            var file = UserBll.Instance.CreateDownloadUesrFile(param, isPwDown);
            // result is true when the business layer returned a non-empty file name.
            return Json(new { result = !string.IsNullOrEmpty(file), file = file });
        }

        /// <summary>
        /// Receives one chunk of an upload per request. The target file name is a GUID with a .csv
        /// extension, created on the first chunk and kept in the session, so every later chunk of
        /// the same upload appends to the same file.
        /// </summary>
        [Auth]
        public ActionResult UploadUserFile()
        {
            try
            {
                // A missing or non-numeric "chunk" throws here. The catch block logs it and
                // answers result false.
                int index = int.Parse(Request["chunk"]);
                string fileName = Session["uploadufile"] as string;

                if (string.IsNullOrEmpty(fileName))
                {
                    fileName = Guid.NewGuid().ToString() + ".csv";
                    Session["uploadufile"] = fileName;
                }

                string path = AppDomain.CurrentDomain.BaseDirectory;
                // Makes sure the base directory ends in a backslash before the UploadFiles folder
                // is added. The same path logic is repeated in BatchUploadUser and Download.
                if (path[path.Length - 1] != '\\')
                {
                    path += "\\";
                }
                path += @"UploadFiles\";

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                path += fileName;

                if (Context.Request.Files.Count > 0)
                {
                    for (int i = 0; i < Request.Files.Count; i++)
                    {
                        var file = Request.Files[i];
                        // Each uploaded file is read fully into memory. Its length is cast to int,
                        // which bounds a single chunk to int range.
                        int l = (int)file.InputStream.Length;
                        byte[] buffer = new byte[l];

                        file.InputStream.Read(buffer, 0, l);

                        // Chunk 0 creates or truncates the file and any other index appends, so
                        // chunks must arrive in order starting at 0.
                        using (FileStream stream = new FileStream(path, index == 0 ? FileMode.Create : FileMode.Append))
                        {
                            stream.Write(buffer, 0, l);  //写文件 
                        }
                    }
                }

                return Json(new { result = true });
            }
            catch (Exception ex)
            {
                LogUtils.Error("用户导入异常", ex, true);
                return Json(new { result = false });
            }
        }

        /// <summary>
        /// 批量添加用户
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult BatchUploadUser()
        {
            // Starts the import of the file collected by UploadUserFile. It answers true once the
            // background work has been queued and has begun, not when the import has finished.
            try
            {
                // If no upload happened, the session value is null, ToString throws, and the catch
                // and finally blocks make the action return false.
                var fileName = Session["uploadufile"].ToString();
                int isCover = 0;
                // IsCover defaults to 0 when missing or invalid, and it is passed on as text.
                int.TryParse(Request["IsCover"], out isCover);

                if (!string.IsNullOrEmpty(fileName))
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory;
                    if (path[path.Length - 1] != '\\')
                    {
                        path += "\\";
                    }

                    path = path + @"UploadFiles\" + fileName;

                    // The single state object handed to BeginBatchAddUser is a list in this order:
                    // full file path, id of the importing user, cover flag.
                    List<string> strs = new List<string>() { path, SessionUtils.UserInfo.Id.ToString(), isCover.ToString() };

                    // The event is set before BeginBatchAddUser runs, so WaitOne only blocks until
                    // a pool thread has picked up the item. The import then continues after the
                    // event is disposed and the response is sent.
                    using (ManualResetEvent manu = new ManualResetEvent(false))
                    {
                        ThreadPool.QueueUserWorkItem(o =>
                        {
                            manu.Set();
                            UserBll.Instance.BeginBatchAddUser(o);
                        }, strs);

                        manu.WaitOne();
                    }

                    return Json(true);
                }
            }
            catch (Exception ex)
            {
                LogUtils.Debug("批量添加用户失败", ex, true);
            }
            finally
            {
                // The key is cleared on every path, so the next upload starts a new file with a
                // fresh GUID name.
                Session["uploadufile"] = null;
            }

            return Json(false);
        }

        /// <summary>
        /// 下载导出的用户文件
        /// </summary>
        /// <returns></returns>
        [Auth]
        public ActionResult Download()
        {
            // Sends the fixed export workbook from UploadFiles as an attachment. FileMode.Open
            // throws if the export has not been created yet.
            string file = AppDomain.CurrentDomain.BaseDirectory;
            if (file[file.Length - 1] != '\\')
            {
                file += "\\";
            }
            file += @"UploadFiles\导出用户.xlsx";

            using (FileStream stream = new FileStream(file, FileMode.Open))
            {
                byte[] ReturnData = new byte[stream.Length];
                stream.Read(ReturnData, 0, ReturnData.Length);
                stream.Close();

                Response.Charset = "UTF-8";
                Response.ContentEncoding = System.Text.Encoding.GetEncoding("UTF-8");
                Response.ContentType = "application/octet-stream";
                // The file name is URL-encoded so its non-ASCII characters can be used in the
                // Content-Disposition header.
                Response.AddHeader("Content-Disposition", "attachment; filename=" + Server.UrlEncode("导出用户.xlsx"));
                Response.BinaryWrite(ReturnData);
                Response.Flush();
                // The response has already been written and ended here, so the EmptyResult adds no
                // content.
                Response.End();
            }

            return new EmptyResult();
        }
        #endregion

        #region 读卡器批量配用户

        /// <summary>
        /// 获取未绑用户的卡
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetNoBindCards()
        {
            var result = UserBll.Instance.GetNoBindCards();

            return Json(result);
        }

        /// <summary>
        /// 批量更改用户
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult BatchUpdateUser()
        {
            // The model is taken as JSON from the first form field by position, so the client must
            // send it as the first value in the form. BindUserCards, BatchUpdatePanelPwd and
            // BatchUpdatePanelState read their input the same way.
            var model = JsonUtils.Deserialize<VMBatchUpdateUserModel>(Request.Form[0]);

            var result = UserBll.Instance.BatchUpdateUser(model);

            return Json(result);
        }

        /// <summary>
        /// 批量删除用户
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult DeleteUser()
        {
            string sels = Request["Sels"];

            // The raw "Sels" string is passed through unchanged, and the business layer parses the
            // selection.
            var result = UserBll.Instance.DeleteUser(sels);

            return Json(result);
        }
        #endregion

        #region 获取、修改列设置

        /// <summary>
        /// 获取搜索栏与列表设置
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetColumnSet()
        {
            // When no settings exist for the key, the action returns the string "false", not a
            // boolean.
            var result = ModuleBll.GetColumnSet(Request["key"]);
            if (result != null)
            {
                return Json(result);
            }
            return Json("false");
        }

        /// <summary>
        /// 修改搜索栏与列表设置
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult SaveColumnSet()
        {
            var param = ModelState.Get<ColumnSetParameter>();

            // Saves the field layout for the given settings key and returns the business layer's
            // result.
            var result = ModuleBll.UpdateColumnSet(param.Key, param.Fields);

            return Json(result);
        }
        #endregion

        #region 部门操作

        /// <summary>
        /// 获取部门树
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetDepartList()
        {
            bool needNone = false;
            // needNone is false unless the parameter parses as true.
            bool.TryParse(Request["needNone"], out needNone);

            var result = UserBll.Instance.GetDepartMents(needNone);

            return Json(result);
        }

        /// <summary>
        /// 获取某部门下用户列表
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetDepartUser()
        {
            int? departId = null;

            // A missing DepartId is passed as null. A value that is present but not numeric makes
            // int.Parse throw.
            if (Request["DepartId"] != null)
            {
                departId = int.Parse(Request["DepartId"]);
            }

            var result = UserBll.Instance.GetUserSelectList(departId);

            return Json(result);
        }

        /// <summary>
        /// 添加部门
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult AddDepart()
        {
            string msg = string.Empty;
            string parentDepartId = Request["parentDepartId"];
            string departName = Request["DepartName"];

            var result = UserBll.Instance.AddDepart(parentDepartId, departName, out msg);

            // The answer always has the same shape: isOk plus the message from the business layer.
            return Json(new { isOk = result, message = msg });
        }

        /// <summary>
        /// 修改部门
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult UpdateDepart()
        {
            string errorMsg = string.Empty;
            string departId = Request["DepartId"];
            string departName = Request["DepartName"];

            // Uses the same isOk and message response shape as AddDepart.
            var isModify = UserBll.Instance.UpdateDepart(departId, departName, out errorMsg);
            return Json(new { isOk = isModify, message = errorMsg });
        }

        /// <summary>
        /// 删除部门
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult DeleteDepart()
        {
            string departId = Request["DepartId"];
            var result = UserBll.Instance.DeleteDepart(departId);

            return Json(result);
        }
        #endregion

        #region 配额设置
        #region 打印配额批量设置

        /// <summary>
        /// 返回用户配额分页数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetUserLimitPageData()
        {
            var param = ModelState.Get<VMUserLimitSearchParam>();

            var data = LimitMangerBll.Instance.GetUserLimitPageData(param);

            return Json(data);
        }

        /// <summary>
        ///复印配额批量设置
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetUserResetPageData()
        {
            var param = ModelState.Get<VMDepartLimitSearchParam>();

            var data = LimitMangerBll.Instance.GetUserResetPageData(param);

            return Json(data);
        }

        /// <summary>
        /// 打印配额批量操作
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult UpdateUserLimit()
        {
            // The settings arrive as JSON in "Key". Without it the action answers false without
            // calling the business layer. UpdateDepartLimit and UpdateUserReset follow the same
            // pattern.
            if (!string.IsNullOrEmpty(Request["Key"]))
            {
                var param = JsonUtils.Deserialize<VMLimitAuthUpdateParam>(Request["Key"]);

                var data = LimitMangerBll.Instance.UpdateUserLimit(param);

                return Json(data);
            }

            return Json(false);
        }

        /// <summary>
        /// 部门打印配额批量操作
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult UpdateDepartLimit()
        {
            if (!string.IsNullOrEmpty(Request["Key"]))
            {
                var param = JsonUtils.Deserialize<VMLimitAuthUpdateParam>(Request["Key"]);

                var data = LimitMangerBll.Instance.UpdateDepartLimit(param);

                return Json(data);
            }

            return Json(false);
        }


        /// <summary>
        /// 复印配额批量操作
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult UpdateUserReset()
        {
            if (!string.IsNullOrEmpty(Request["Key"]))
            {
                var param = JsonUtils.Deserialize<VMLimitAuthUpdateParam>(Request["Key"]);

                var data = LimitMangerBll.Instance.UpdateUserReset(param);

                return Json(data);
            }

            return Json(false);
        }

        /// <summary>
        /// 批量设置用户卡号
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult BindUserCards()
        {
            var model = JsonUtils.Deserialize<VMCardBindModel>(Request.Form[0]);

            var result = UserBll.Instance.BindUserCards(model);

            return Json(result);
        }
        #endregion
        #endregion

        #region 修改个人密码
        [Auth]
        public JsonResult UpdatePwd()
        {
            var info = JsonUtils.Deserialize<VMInfo>(Request["Key"]);
            // The id always comes from the session user, so the client cannot choose whose
            // password is changed.
            info.ID = SessionUtils.UserInfo.Id;

            // If either value is empty, the action returns null instead of calling UpdatePwd.
            if (string.IsNullOrEmpty(info.Name) || string.IsNullOrEmpty(info.OName))
            {
                return null;
            }

            return Json(UserBll.UpdatePwd(info));
        }
        #endregion

        #region 初始化首页数据
        /// <summary>
        /// 获取个人空间信息
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetHomeUseData()
        {
            var result = UserBll.GetHomeUseData(SessionUtils.UserInfo.Id);
            if (result != null)
            {
                return Json(result);
            }

            return null;
        }

        /// <summary>
        /// 获取打印张数图表数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetPrinterQuantity()
        {
            // The chart covers the current month from day 1 up to yesterday. On day 15 the range
            // is day 1 to day 14. On day 1 or day 2, yesterday is not after the first of the
            // month, so the start moves back one month. On day 1 this gives the whole previous
            // month, and on day 2 it gives the previous month's first day through the current
            // month's first day.
            var currentTime = DateTime.Now;
            var startTime = new DateTime(currentTime.Year, currentTime.Month, 1);
            var endTime = currentTime.Date.AddDays(-1);

            if (endTime <= startTime)
            {
                startTime = startTime.AddMonths(-1);
            }

            // The dates are sent as strings formatted with the current culture. The request asks
            // for the top 5 entries in chart type 1.
            var searchParam = new VMPrinterReportChartSearchParam
            {
                BeginDate = startTime.ToString(),
                EndDate = endTime.ToString(),
                ReportType = (int)ReportType.PrinterReport,
                TopCount = 5,
                ChartType = 1
            };

            var reportData = ReportDataBll.Instance.GetPrinterReportChartData(searchParam);
            if (reportData != null)
            {
                return Json(reportData);
            }

            return null;
        }

        /// <summary>
        /// 获取用户打印张数图表数据
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetUserPrints()
        {
            // Uses the same window rules as GetPrinterQuantity, but requests the per-user report.
            var currentTime = DateTime.Now;
            var startTime = new DateTime(currentTime.Year, currentTime.Month, 1);
            var endTime = currentTime.Date.AddDays(-1);

            if (endTime <= startTime)
            {
                startTime = startTime.AddMonths(-1);
            }

            var searchParam = new VMUserReportChartSearchParam
            {
                BeginDate = startTime.ToString(),
                EndDate = endTime.ToString(),
                ReportType = (int)ReportType.UserReport,
                TopCount = 5,
                ChartType = 1
            };

            var reportData = ReportDataBll.Instance.GetUserReportChartData(searchParam);
            if (reportData != null)
            {
                return Json(reportData);
            }

            return null;
        }
        #endregion

        #region 用户配额周期设置

        /// <summary>
        /// 获取部门配额设置周期
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetDepartResetPeriod()
        {
            var result = LimitMangerBll.Instance.GetDepartResetPeriod();

            return Json(result);
        }

        /// <summary>
        /// 获取用户配额设置周期
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetUserResetPeriod()
        {
            var result = LimitMangerBll.Instance.GetUserResetPeriod();

            return Json(result);
        }

        /// <summary>
        /// 添加和修改部门配额设置周期
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult AddorUpdateDepartDepartResetPeriod()
        {
            var param = ModelState.Get<VMUserReportSet>();

            // The department and user period actions share the VMUserReportSet parameter type, but
            // each calls its own business method.
            var result = LimitMangerBll.Instance.AddorUpdateDepartDepartResetPeriod(param);

            return Json(result);
        }

        /// <summary>
        /// 添加和修改用户配额设置周期
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult AddorUpdateUserResetPeriod()
        {
            var param = ModelState.Get<VMUserReportSet>();

            var result = LimitMangerBll.Instance.AddorUpdateUserResetPeriod(param);

            return Json(result);
        }
        #endregion

        /// <summary>
        /// 删除无主卡
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult DeleteUnBindCard()
        {
            var result = UserBll.DeleteNoBindCards();

            return Json(result);
        }

        /// <summary>
        /// 修改密码获取密码配置
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult GetPwdConfig()
        {
            var user = SessionUtils.UserInfo;

            if (user != null)
            {
                // Value carries the session user's PwdSimple setting and Text carries the system
                // password complexity setting, both as lower-case text.
                var option = new VMOption { Value = user.PwdSimple.ToString().ToLower(), Text = UserBll.GetPwdComplex().ToString().ToLower() };

                return Json(option);
            }

            // With no session user the response is a JSON null.
            return Json(null);
        }

        /// <summary>
        /// 忘记密码发送邮件
        /// </summary>
        /// <returns></returns>
        public JsonResult ForgetPwdSendEmail()
        {
            // Requires no login. It passes the request's host and port to the business layer along
            // with the account. The response is true on success or the error message string on
            // failure.
            var account = Request["Account"];

            if (string.IsNullOrEmpty(account))
            {
                return Json("非常抱歉，账号不能为空");
            }

            var url = Request.Url.Authority;

            var errorMessage = string.Empty;

            var result = UserBll.ForgetPwdSendEmail(account, url, out errorMessage);

            if (result)
            {
                return Json(result);
            }

            return Json(errorMessage);
        }

        /// <summary>
        /// 回填邮件密码--重置密码
        /// </summary>
        /// <returns></returns>
        public JsonResult ResetPassword()
        {
            // Requires no login. Name and OName must both be present before UserBll.ResetPassword
            // is called. The response is true on success or the message from the business layer.
            var info = JsonUtils.Deserialize<VMInfo>(Request["Key"]);

            if (string.IsNullOrEmpty(info.Name) || string.IsNullOrEmpty(info.OName))
            {
                return Json("非常抱歉，账号或token不能为空");
            }

            string result = string.Empty;

            var isOk = UserBll.ResetPassword(info, out result);

            if (isOk)
            {
                return Json(isOk);
            }

            return Json(result);
        }
        #region 面板注册
        /// <summary>
        /// 面板注册——批量维护面板密码
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult BatchUpdatePanelPwd()
        {
            // Deserializes the batch model from the first form field and returns the business
            // layer's result unchanged.
            var model = JsonUtils.Deserialize<VMBatchPanelPwdModel>(Request.Form[0]);

            var result = UserBll.Instance.BatchUpdatePanelPwd(model);

            return Json(result);
        }

        /// <summary>
        /// 面板注册——批量维护面板状态
        /// </summary>
        /// <returns></returns>
        [Auth]
        public JsonResult BatchUpdatePanelState()
        {
            var model = JsonUtils.Deserialize<VMBatchPanelStateModel>(Request.Form[0]);

            var result = UserBll.Instance.BatchUpdatePanelState(model);

            return Json(result);
        }
        #endregion
    }
}
