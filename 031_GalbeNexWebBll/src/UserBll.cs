/*
 * Wraps calls to business-service endpoints for users, departments, cards, roles, login and
 * passwords, turning web view models into service DTOs and service replies back into view models.
 * Each method builds a request model, resolves its endpoint with ConfigUtils.GetBusinessUrl and
 * sends it through the inherited Get helper. Many methods stamp the request with
 * SessionUtils.UserInfo.Id as the operating user, so they need a logged-in session. Excel export
 * pages through the user list and writes a file, and Excel import runs as a background callback
 * that reads the sheet, maps each row to a VMUser and sends one batch add request.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// Instance methods are reached through the single Instance field, while login and password
    /// helpers are static and can be called before a session exists.
    /// </summary>
    public class UserBll : BaseBll
    {
        /// <summary>
        /// The only instance, since the constructor is private, so the AutoMapper map below is
        /// registered once.
        /// </summary>
        public static readonly UserBll Instance = new UserBll();

        private UserBll()
        {
            // Registers the UserInfo to UserInfoModel map when Instance is first built.
            AutoMapperMapper.CreateMapper<UserInfo, UserInfoModel>();
        }

        #region 用户管理

        /// <summary>
        /// 获取所有用户数据
        /// </summary>
        /// <param name="paramModel">可以为null</param>
        public PageData<VMUser> GetUserPageData(UserSearchParameter paramModel)
        {
            // A null paramModel is handed on to the converter as it is.
            var param = ConvertHelper.ConvertUserSearchToUserPageDataParamModel(paramModel);
            var result = Get<PageDataModel<UserInfoModel>>(ConfigUtils.GetBusinessUrl("GetUserPageData"), param);
            PageData<VMUser> pager = new PageData<VMUser>();
            List<VMUser> users = new List<VMUser>();
            // When the service returns nothing, the page comes back with total 0 and an empty row
            // list instead of null.
            if (result != null)
            {
                pager.total = result.TotalCount;
                if (result.Data.Count > 0)
                {
                    users.AddRange(result.Data.Select(ConvertHelper.ConvertUserInfoModelToVMUser));
                }
            }
            pager.rows = users;
            return pager;
        }

        /// <summary>
        /// Returns the generated file name, or an empty string when any page request fails or an
        /// exception is thrown.
        /// </summary>
        public string CreateDownloadUesrFile(UserSearchParameter paramModel, bool isDownloadPwd)
        {
            try
            {
                var param = ConvertHelper.ConvertUserSearchToUserPageDataParamModel(paramModel);
                // The eleven fixed header columns, plus an optional password column, set the
                // layout that CreateUserData later expects on import (11 or 12 columns).
                ExcelHeards heards = new ExcelHeards();
                heards.Heards = new List<HeardTitle>();
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.UserCode.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.UserName.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.DepartmentName.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.CardNo.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.Email.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.ColorAuth.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.PrintAuth.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.Alias.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.IsColorCopy.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.IsCopy.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.IsScan.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                // The password column is added only when the caller asks for it, and the same flag
                // is passed on to ExcelHelper.CreateUserFile.
                if (isDownloadPwd)
                {
                    heards.Heards.Add(new HeardTitle { HeardText = UserDownloadHeard.Password.GetText("zh"), RowSpan = 1, TotalColumnNums = 1 });
                }
                var users = new List<UserInfoModel>();
                // Starts at 1 so the loop runs at least once; after each page it holds how many
                // rows are still expected.
                var total = 1;
                var curCount = 0;
                while (total > 0)
                {
                    // Every pass reuses the same param, whose PageIndex is bumped below, so the
                    // service walks the whole list page by page.
                    var result = Get<PageDataModel<UserInfoModel>>(ConfigUtils.GetBusinessUrl("GetUserPageData"), param);
                    if (result == null)
                    {
                        // One failed page drops the whole export and the rows already collected.
                        return String.Empty;
                    }
                    // Rows with account "admin" in any letter case are left out of the export.
                    var removeCount = result.Data.RemoveAll(u => u.Account.ToLower() == "admin");
                    users.AddRange(result.Data);
                    param.PageIndex++;
                    // The removed admin rows are added back into the count because RemoveAll has
                    // already shrunk Data. Example: TotalCount 250 and a first page of 100 with
                    // one admin gives curCount 99 + 1 = 100, so total is 150 and paging goes on
                    // until curCount reaches 250.
                    curCount = curCount + result.Data.Count + removeCount;
                    total = result.TotalCount - curCount;
                    // Pauses one millisecond between page requests.
                    System.Threading.Thread.Sleep(1);
                }
                var fileName = ExcelHelper.CreateUserFile(heards, users, SessionUtils.UserInfo.Id, isDownloadPwd, "zh");
                // The export is written to the action log only when a file name came back.
                if (!string.IsNullOrEmpty(fileName))
                {
                    ActionLogBll.AddOperationLog(SessionUtils.UserInfo.Id, 69, "导出用户", null, null);
                }
                return fileName;
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Error("【Controller.Exception】", ex, true);
                return string.Empty;
            }
        }

        /// <summary>
        /// Its single object parameter fits a thread-pool or timer callback. The state must be a
        /// List&lt;string&gt; holding the file path, the operating user id and the cover flag, in
        /// that order.
        /// </summary>
        public void BeginBatchAddUser(object state)
        {
            try
            {
                List<string> fileRes = state as List<string>;
                string filePath = fileRes[0];
                int userId = int.Parse(fileRes[1]);
                // A cover flag of 1 makes BatchAddUser set ExistUser to true; any other number
                // sets it to false.
                int isCover = int.Parse(fileRes[2]);

                DataTable tb = ExcelHelper.ImportExcel2007ToDt(filePath);
                // CreateUserData returns null for an empty sheet or a wrong column count, and
                // BatchAddUser then throws on the null list, which lands in the catch below.
                var list = this.CreateUserData(tb);
                this.BatchAddUser(list, userId, isCover);
            }
            catch (Exception ex)
            {
                // Nothing is returned or rethrown, so a failed import shows up only in the debug
                // log.
                CSR.Logs.LogUtils.Debug("导入用户出错！", ex, true);
            }
        }

        /// <summary>
        /// Maps each sheet row to a VMUser by matching column names against the Chinese header
        /// texts, so column order does not matter and unknown headers are ignored. Returns null
        /// when there are no rows or the column count is not 11 or 12.
        /// </summary>
        private List<VMUser> CreateUserData(DataTable tb)
        {
            if (tb.Rows.Count >= 1)
            {
                string col1 = UserDownloadHeard.UserCode.GetText("zh");
                // 11 columns match an export without passwords and 12 match one with the password
                // column.
                if (tb.Columns.Count == 11 || tb.Columns.Count == 12)
                {
                    List<VMUser> retdata = new List<VMUser>();
                    foreach (System.Data.DataRow row in tb.Select())
                    {
                        VMUser vmuser = new VMUser();
                        for (int i = 0; i < tb.Columns.Count; i++)
                        {
                            // A cell is read only when its column name equals the header text
                            // exactly, so a renamed header leaves that field at its default.
                            if (tb.Columns[i].ColumnName == UserDownloadHeard.UserCode.GetText("zh"))
                            {
                                vmuser.UserCode = row[i].ToString();
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.UserName.GetText("zh"))
                            {
                                vmuser.UserName = row[i].ToString();
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.DepartmentName.GetText("zh"))
                            {
                                vmuser.DepartmentName = row[i].ToString();
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.CardNo.GetText("zh"))
                            {
                                vmuser.CardNo = row[i].ToString();
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.Email.GetText("zh"))
                            {
                                vmuser.Email = row[i].ToString();
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.Alias.GetText("zh"))
                            {
                                vmuser.Alias = row[i].ToString();
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.ColorAuth.GetText("zh"))
                            {
                                // A cell may hold either the number or the Chinese label of the
                                // enum member. Labels are trimmed before comparing, and text that
                                // matches nothing leaves the value at 0.
                                int colorAuth = 0;
                                if (!int.TryParse(row[i].ToString(), out colorAuth))
                                {
                                    if (row[i].ToString().Trim() == ColorAuth.打印有色.GetText("zh"))
                                    {
                                        colorAuth = (int)ColorAuth.打印有色;
                                    }
                                    else if (row[i].ToString().Trim() == ColorAuth.打印黑白.GetText("zh"))
                                    {
                                        colorAuth = (int)ColorAuth.打印黑白;
                                    }
                                    else if (row[i].ToString().Trim() == ColorAuth.打印权限禁止.GetText("zh"))
                                    {
                                        colorAuth = (int)ColorAuth.打印权限禁止;
                                    }
                                }
                                // A 0 or any number above 打印黑白's value falls back to 打印权限禁止, so an
                                // empty or unknown cell is saved as that value.
                                if (colorAuth == 0 || colorAuth > (int)ColorAuth.打印黑白)
                                {
                                    colorAuth = (int)ColorAuth.打印权限禁止;
                                }
                                vmuser.ColorAuth = colorAuth;
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.PrintAuth.GetText("zh"))
                            {
                                int printAuth = 0;
                                // Numbers and labels are accepted as for ColorAuth, and unknown
                                // text leaves printAuth at 0.
                                if (!int.TryParse(row[i].ToString(), out printAuth))
                                {
                                    if (row[i].ToString().Trim() == PrintAuth.只能单面.GetText("zh"))
                                    {
                                        printAuth = (int)PrintAuth.只能单面;
                                    }
                                    else if (row[i].ToString().Trim() == PrintAuth.只能双面.GetText("zh"))
                                    {
                                        printAuth = (int)PrintAuth.只能双面;
                                    }
                                    else if (row[i].ToString().Trim() == PrintAuth.灵活选择.GetText("zh"))
                                    {
                                        printAuth = (int)PrintAuth.灵活选择;
                                    }
                                    else if (row[i].ToString().Trim() == PrintAuth.限高质量.GetText("zh"))
                                    {
                                        printAuth = (int)PrintAuth.限高质量;
                                    }
                                }
                                // A 0 or any number above 限高质量's value becomes 1. Example: a blank
                                // cell fails TryParse, matches no label, stays 0 and is saved as
                                // 1.
                                if (printAuth == 0 || printAuth > (int)PrintAuth.限高质量)
                                {
                                    printAuth = 1;
                                }
                                vmuser.PrintAuth = printAuth;
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.IsColorCopy.GetText("zh"))
                            {
                                int isColor = 0;
                                // Accepts the number or one of the three CCopyAuth labels, and
                                // unknown text leaves isColor at 0.
                                if (!int.TryParse(row[i].ToString(), out isColor))
                                {
                                    if (row[i].ToString().Trim() == CCopyAuth.禁止.GetText("zh"))
                                    {
                                        isColor = (int)CCopyAuth.禁止;
                                    }
                                    else if (row[i].ToString().Trim() == CCopyAuth.允许.GetText("zh"))
                                    {
                                        isColor = (int)CCopyAuth.允许;
                                    }
                                    else if (row[i].ToString().Trim() == CCopyAuth.允许伪彩色.GetText("zh"))
                                    {
                                        isColor = (int)CCopyAuth.允许伪彩色;
                                    }
                                }
                                // A 0 or any number above 允许's value is saved as 允许伪彩色.
                                if (isColor == 0 || isColor > (int)CCopyAuth.允许)
                                {
                                    isColor = (int)CCopyAuth.允许伪彩色;
                                }
                                vmuser.IsColorCopy = isColor;
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.IsCopy.GetText("zh"))
                            {
                                int isCopy = 0;
                                // Unlike the columns above, unrecognised text here goes straight
                                // to 管理员拥有权限 through the else branch.
                                if (!int.TryParse(row[i].ToString(), out isCopy))
                                {
                                    if (row[i].ToString().Trim() == PermissionsType.允许.GetText("zh"))
                                    {
                                        isCopy = (int)PermissionsType.允许;
                                    }
                                    else if (row[i].ToString().Trim() == PermissionsType.禁止.GetText("zh"))
                                    {
                                        isCopy = (int)PermissionsType.禁止;
                                    }
                                    else
                                    {
                                        isCopy = (int)PermissionsType.管理员拥有权限;
                                    }
                                }
                                // Any parsed number above 1 is also mapped to 管理员拥有权限. Example: a
                                // cell "5" parses to 5 and is saved as that member's value.
                                if (isCopy > 1)
                                {
                                    isCopy = (int)PermissionsType.管理员拥有权限;
                                }
                                vmuser.IsCopy = isCopy;
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.IsScan.GetText("zh"))
                            {
                                int isScan = 0;
                                // Follows the same rules as the copy column: the number or label
                                // is used, unknown text falls to 管理员拥有权限.
                                if (!int.TryParse(row[i].ToString(), out isScan))
                                {
                                    if (row[i].ToString().Trim() == PermissionsType.允许.GetText("zh"))
                                    {
                                        isScan = (int)PermissionsType.允许;
                                    }
                                    else if (row[i].ToString().Trim() == PermissionsType.禁止.GetText("zh"))
                                    {
                                        isScan = (int)PermissionsType.禁止;
                                    }
                                    else
                                    {
                                        isScan = (int)PermissionsType.管理员拥有权限;
                                    }
                                }
                                // Numbers above 1 collapse to 管理员拥有权限, the same as for IsCopy.
                                if (isScan > 1)
                                {
                                    isScan = (int)PermissionsType.管理员拥有权限;
                                }
                                vmuser.IsScan = isScan;
                            }
                            else if (tb.Columns[i].ColumnName == UserDownloadHeard.Password.GetText("zh"))
                            {
                                // The password is read as plain cell text with no decryption,
                                // unlike AddUser and UpdateUser.
                                vmuser.Password = row[i].ToString();
                            }
                        }
                        retdata.Add(vmuser);
                    }
                    return retdata;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true as soon as any two different positions hold titles that string.CompareTo, a
        /// culture-sensitive comparison, reports equal. Example: ["a","b","a"] gives true at i=0,
        /// j=2. Each pair is checked in both orders.
        /// </summary>
        private bool HasSameTitle(string[] titles)
        {
            for (int i = 0; i < titles.Length; i++)
            {
                for (int j = 0; j < titles.Length; j++)
                {
                    if (i != j && titles[i].CompareTo(titles[j]) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Copies each VMUser field by field into a UserAddModel and sends the whole list in one
        /// request, so the service gets every row or none. A null list throws in the foreach.
        /// </summary>
        public bool BatchAddUser(List<VMUser> list, int userId, int isCover)
        {
            List<UserAddModel> models = new List<UserAddModel>();
            foreach (var u in list)
            {
                UserAddModel model = new UserAddModel();
                model.Account = u.UserCode;
                model.Name = u.UserName;
                model.Alias = u.Alias;
                model.Email = u.Email;
                model.Password = u.Password;
                model.DepartmentName = u.DepartmentName;
                model.PrintAuth = u.PrintAuth;
                model.ColorAuth = u.ColorAuth;
                model.CardNo = u.CardNo;
                model.OperationUserId = userId;
                // Every row in the batch shares the same ExistUser setting and operating user id.
                model.ExistUser = isCover == 1 ? true : false;
                model.IsColorCopy = u.IsColorCopy;
                model.IsCopy = u.IsCopy;
                model.IsScan = u.IsScan;
                models.Add(model);
            }
            return Get<bool>(ConfigUtils.GetBusinessUrl("BatchAddUser"), models);
        }

        public bool AddUser(VMUser user, out string msg)
        {
            // Passwords longer than ten characters are taken as ciphertext and decrypted with
            // WebRSAUtils; shorter or empty ones are passed on as they are.
            if (!string.IsNullOrEmpty(user.Password) && user.Password.Length > 10)
            {
                user.Password = WebRSAUtils.Decrypt(user.Password);
            }
            // The converter gets the session user's id as the operating user, so a session must be
            // present.
            var model = ConvertHelper.ConvertVMUserToUserAddModel(user, SessionUtils.UserInfo.Id);
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddUser"), model, out msg);
        }

        /// <summary>
        /// Returns the service's updated user converted back to a VMUser, and msg carries the
        /// service's message.
        /// </summary>
        public VMUser UpdateUser(VMUser user, out string msg)
        {
            // Uses the same ten-character rule as AddUser to decide whether to decrypt.
            if (!string.IsNullOrEmpty(user.Password) && user.Password.Length > 10)
            {
                user.Password = WebRSAUtils.Decrypt(user.Password);
            }
            var model = ConvertHelper.ConvertVMUserToUserAddModel(user, SessionUtils.UserInfo.Id);
            // The Id is set here after the conversion, which builds the same add model that
            // AddUser uses.
            model.Id = user.Id;
            var m = Get<UserInfoModel>(ConfigUtils.GetBusinessUrl("UpdateUser"), model, out msg);
            return ConvertHelper.ConvertUserInfoModelToVMUser(m); ;
        }

        public bool BatchUpdateUser(VMBatchUpdateUserModel data)
        {
            var model = new BatchUserUpdateModel();
            model.UserIds = data.UserIds;
            // A 0 for PrintAuth or ColorAuth means no change was chosen, so that field is left at
            // the model's default. DepartmentId is always sent.
            if (data.PrintAuth != 0)
            {
                model.PrintAuth = data.PrintAuth;
            }
            if (data.ColorAuth != 0)
            {
                model.ColorAuth = data.ColorAuth;
            }
            model.DepartmentId = data.DepartId;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("BatchUpdateUser"), model);
        }

        /// <summary>
        /// 面板注册——批量维护面板密码
        /// </summary>
        public bool BatchUpdatePanelPwd(VMBatchPanelPwdModel data)
        {
            // The view model is sent to the service as it is, with no operating user attached.
            return Get<bool>(ConfigUtils.GetBusinessUrl("BatchUpdatePanelPwd"), data);
        }

        /// <summary>
        /// 面板注册——批量维护面板状态
        /// </summary>
        public bool BatchUpdatePanelState(VMBatchPanelStateModel data)
        {
            // Same pass-through as BatchUpdatePanelPwd, with no operating user id added.
            return Get<bool>(ConfigUtils.GetBusinessUrl("BatchUpdatePanelState"), data);
        }

        public bool DeleteUser(string selects)
        {
            // Takes a comma-separated id list. Pieces that are not integers are skipped, so
            // "3,x,7" deletes ids 3 and 7; an empty string sends an empty list.
            var ss = selects.Split(',');
            var param = new UserBatchDeleteModel();
            param.Id = new List<int>();
            foreach (var s in ss)
            {
                int id = 0;
                if (int.TryParse(s, out id))
                {
                    param.Id.Add(id);
                }
            }
            param.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteUser"), param);
        }

        /// <param name="needNone">绑卡需要提供无部门使用</param>
        public List<VMTreeData> GetDepartMents(bool needNone = false)
        {
            // The flat department list from the service is turned into a tree before use.
            List<VMTreeData> departs = ConvertHelper.CreateDepartTree(Get<List<DepartmentInfoModel>>(ConfigUtils.GetBusinessUrl("GetDepartMents"), null));
            if (needNone)
            {
                // The "无部门" entry with id 0 is added at the end of the top-level list so that
                // binding can pick no department.
                VMTreeData none = new VMTreeData();
                none.id = 0;
                none.text = "无部门";
                departs.Add(none);
            }
            return departs;
        }

        public bool AddDepart(string parentId, string name, out string msg)
        {
            var param = new DepartmentAddModel();
            // An empty or null parentId makes a top-level department, while any other text must
            // parse as an int or int.Parse throws.
            if (string.IsNullOrEmpty(parentId))
            {
                param.ParentId = null;
            }
            else
            {
                param.ParentId = int.Parse(parentId);
            }
            param.Name = name;
            param.OperationUserId = SessionUtils.UserInfo.Id;
            // Success means the service returned the created department, not null.
            return Get<DepartmentInfoModel>(ConfigUtils.GetBusinessUrl("AddDepart"), param, out msg) != null;
        }

        public bool UpdateDepart(string departId, string name, out string msg)
        {
            var model = new DepartmentAddModel();
            // int.Parse throws on a non-numeric departId before any request is sent.
            model.Id = int.Parse(departId);
            model.Name = name;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateDepart"), model, out msg);
        }

        public bool DeleteDepart(string departId)
        {
            var model = new DepartmentDeleteModel();
            // int.Parse throws on a non-numeric departId here as well.
            model.Id = int.Parse(departId);
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteDepart"), model);
        }

        public List<VMCard> GetNoBindCards()
        {
            var cards = Get<List<NoBindingCardModel>>(ConfigUtils.GetBusinessUrl("GetNoBindCards"), null);
            List<VMCard> vmCards = new List<VMCard>();
            // The service reply is used without a null check, so an empty reply makes the foreach
            // throw.
            foreach (var card in cards)
            {
                VMCard vmCard = new VMCard();
                vmCard.CardMachineSerialNo = card.CardMachineSerialNo;
                vmCard.CardNo = card.CardNo;
                vmCard.UpdateTime = card.UpdateTime;
                vmCards.Add(vmCard);
            }
            return vmCards;
        }

        public bool BindUserCards(VMCardBindModel cards)
        {
            UserCardModel model = new UserCardModel();
            model.UserId = cards.UserId;
            model.CardNo = cards.CardNo;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            // Binding counts as done when the service echoes back a card model.
            return Get<UserCardModel>(ConfigUtils.GetBusinessUrl("BindUserCards"), model) != null;
        }

        #endregion

        #region 权限管理
        public List<VMTreeData> GetRoleWebAuth(int roleId)
        {
            // The module list and the role's permitted module ids are joined into one tree,
            // presumably with checked states, by CreateRoleAuthTreeData.
            var modules = ModuleBll.GetModules();
            var permitIds = Get<List<int>>(ConfigUtils.GetBusinessUrl("GetRoleWebAuth"), roleId);
            return ConvertHelper.CreateRoleAuthTreeData(modules, permitIds);
        }

        public bool UpdateRoleWebAuth(int roleId, string selectWebAuths)
        {
            var model = new RoleWebModuleAddModel();
            model.RoleId = roleId;
            model.WebModuleIdList = new List<int>();
            model.OperationUserId = SessionUtils.UserInfo.Id;
            var ss = selectWebAuths.Split(',');
            foreach (var s in ss)
            {
                int id = 0;
                // Empty pieces are skipped, so "1,2," yields [1, 2]. An empty input clears every
                // web module for the role.
                if (!string.IsNullOrEmpty(s) && int.TryParse(s, out id))
                {
                    model.WebModuleIdList.Add(id);
                }
            }
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateRoleWebAuth"), model);
        }

        public PageData<VMRole> GetRolePageData(RoleSearchParam param)
        {
            var model = ConvertHelper.ConvertRoleSearchParamToRolePageDataParamModel(param);
            var roles = Get<PageDataModel<RoleInfoModel>>(ConfigUtils.GetBusinessUrl("GetRolePageList"), model);
            var pager = new PageData<VMRole>();
            // The reply is used without a null check, unlike GetUserPageData.
            pager.total = roles.TotalCount;
            pager.rows = new List<VMRole>();
            foreach (var role in roles.Data)
            {
                pager.rows.Add(ConvertHelper.ConvertRoleInfoModelToVMRole(role));
            }
            return pager;
        }

        public List<VMOption> GetAllRoles()
        {
            var roles = Get<List<RoleInfoModel>>(ConfigUtils.GetBusinessUrl("GetAllRoles"), null);
            List<VMOption> list = new List<VMOption>();
            if (roles != null)
            {
                // The system administrator role is taken out and put first in the list; the other
                // roles follow in the order the service returned them. SingleOrDefault throws if
                // more than one role matches.
                var adm = roles.SingleOrDefault(r => r.RoleType == (int)RoleType.管理员 && r.IsSystem == 1);
                roles.Remove(adm);
                list.Add(new VMOption()
                {
                    Value = adm.Id.ToString(),
                    Text = adm.Name
                });
                foreach (var role in roles)
                {
                    list.Add(new VMOption()
                    {
                        Value = role.Id.ToString(),
                        Text = role.Name
                    });
                }
            }
            return list;
        }

        #endregion

        #region 登录模块

        /// <summary>
        /// The password arrives encrypted and is decrypted in place on the caller's object before
        /// the login request is built.
        /// </summary>
        public static UserInfo Login(LoginParamInfo log)
        {
            log.Password = WebRSAUtils.Decrypt(log.Password);
            var model = Get<LoginInfoModel>(ConfigUtils.GetBusinessUrl("Login"), ConvertHelper.ConvertToLoginParamModel(log));
            var user = ConvertHelper.ConvertToUserInfo(model);
            if (user != null)
            {
                // Allowed method paths are attached only on a successful login, using the role id
                // from the reply.
                user.Methods = GetMethods(user.RoleId);
            }
            return user;
        }

        /// <summary>
        /// Returns the role's method names plus eight fixed paths that every logged-in role may
        /// call. A null or empty reply returns null and skips the fixed paths.
        /// </summary>
        public static List<string> GetMethods(int roleId)
        {
            List<WebMethodInfoModel> methods = Get<List<WebMethodInfoModel>>(ConfigUtils.GetBusinessUrl("GetMethodList"), roleId);
            if (methods != null && methods.Count > 0)
            {
                List<string> methodNames = methods.Select(w => w.MethodName).ToList();
                methodNames.Add("Module/GetMenuList");
                methodNames.Add("User/GetUserInfo");
                methodNames.Add("User/GetRoleByUID");
                methodNames.Add("User/UpdatePwd");
                methodNames.Add("User/GetHomeUseData");
                methodNames.Add("User/GetPrinterQuantity");
                methodNames.Add("User/GetUserPrints");
                methodNames.Add("User/GetPwdConfig");
                return methodNames;
            }
            return null;
        }

        #endregion

        #region 导航菜单

        public int GetRoleType()
        {
            // Reads the role of the session user and returns only its RoleType; a null reply
            // throws.
            return Get<RoleInfoModel>(ConfigUtils.GetBusinessUrl("GetRole"), SessionUtils.UserInfo.RoleId).RoleType;
        }

        public bool AddRole(int type, string name)
        {
            var model = new RoleAddDataModel();
            model.RoleType = type;
            model.Name = name;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("AddRole"), model);
        }

        public bool UpdateRole(int roleId, int roleType, string name)
        {
            var model = new RoleAddDataModel();
            model.Id = roleId;
            model.RoleType = roleType;
            model.Name = name;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdateRole"), model);
        }

        public bool DeleteRole(int roleId)
        {
            var model = new RoleDeleteModel();
            model.Id = roleId;
            model.OperationUserId = SessionUtils.UserInfo.Id;
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteRole"), model);
        }

        /// <summary>
        /// A null departId is sent as is. A null reply gives an empty option list.
        /// </summary>
        public List<VMOption> GetUserSelectList(int? departId)
        {
            var models = Get<List<UserSelectModel>>(ConfigUtils.GetBusinessUrl("GetUserSelectList"), departId);
            var list = new List<VMOption>();
            if (models != null)
            {
                foreach (var model in models)
                {
                    list.Add(new VMOption()
                    {
                        Value = model.Id.ToString(),
                        Text = model.Name
                    });
                }
            }
            return list;
        }

        public static bool UpdatePwd(VMInfo v)
        {
            // Both fields arrive encrypted and are decrypted in place on the caller's object
            // before mapping to the password model.
            v.Name = WebRSAUtils.Decrypt(v.Name);
            v.OName = WebRSAUtils.Decrypt(v.OName);
            return Get<bool>(ConfigUtils.GetBusinessUrl("UpdatePwd"), ConvertHelper.ConvertToUserPasswordModel(v));
        }

        public static HomeInfo GetHomeUseData(int id)
        {
            var model = Get<HomeInfoModel>(ConfigUtils.GetBusinessUrl("GetHomeUseData"), id);
            return ConvertHelper.ConvertToHomeInfo(model);
        }

        public static bool DeleteNoBindCards()
        {
            // Sends only the session user's id; the service decides which unbound cards are
            // removed.
            return Get<bool>(ConfigUtils.GetBusinessUrl("DeleteNoBindCards"), SessionUtils.UserInfo.Id);
        }

        public UserInfo TokenLogin(string token)
        {
            // Unlike Login, a token login attaches no method list to the returned user.
            var model = Get<LoginInfoModel>(ConfigUtils.GetBusinessUrl("TokenLogin"), token);
            if (model == null)
            {
                return null;
            }
            return ConvertHelper.ConvertToUserInfo(model);
        }

        public static bool GetRoleByUID()
        {
            // Reuses CardMachineDeleteModel as a carrier: Id holds the session user's id and
            // OperationUserId holds the administrator role's value.
            var m = new CardMachineDeleteModel
            {
                Id = SessionUtils.UserInfo.Id,
                OperationUserId = RoleType.管理员.GetValue()
            };
            return Get<bool>(ConfigUtils.GetBusinessUrl("GetRoleByUID"), m); ;
        }

        public static int AddLogoutLog(int uID)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("AddLogoutLog"), uID);
        }

        public static bool GetPwdComplex()
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("GetPwdComplex"), null);
        }

        public static bool ForgetPwdSendEmail(string accout, string url, out string error)
        {
            // The service answers with a key used as the reset token and a value used as the
            // recipient email address; a null reply returns false with the service's error.
            var param = Get<KeyValueModel>(ConfigUtils.GetBusinessUrl("ForgetPwdSendEmail"), accout, out error);
            if (param == null)
            {
                return false;
            }
            // The link is built from the caller's host value and the returned key, and the mail
            // body tells the user it stays valid for 24 hours.
            url = @"http://" + url + @"/RetrievePwd.html?token=" + param.Key;
            EmailParamModel model = new EmailParamModel { email = param.Value, name = "系统", title = "找回密码", content = "请直接把" + url + " 该链接复制到浏览器中，打开后再设置新密码，这个链接的有效期是24小时。", files = null };
            // error is overwritten by the mail call's result.
            return SysManagerBll.Instance.SendMail(model, out error);
        }

        public static bool ResetPassword(VMInfo v, out string error)
        {
            // Only OName is decrypted; Name goes to the service as the key unchanged.
            v.OName = WebRSAUtils.Decrypt(v.OName);
            var param = new KeyValueModel() { Key = v.Name, Value = v.OName };
            return Get<bool>(ConfigUtils.GetBusinessUrl("ResetPassword"), param, out error);
        }
        #endregion
    }
}
