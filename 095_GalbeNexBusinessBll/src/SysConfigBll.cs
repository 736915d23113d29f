/*
 * Reads and writes system settings kept by SysConfigDal as rows of a config type, a key and a
 * string value, and turns each setting into a typed getter and an updater on the shared Instance.
 * Most getters take the first row of their type. When there is none, they save a row holding the
 * built-in default before returning it, so even a read can write to the store on first use. The
 * usual updater loads the current rows, snapshots them with CopyRows, creates the row if it is
 * absent, overwrites its value and passes the list to AddOrUpdate, writing an operation log
 * through OperationLogBll when rows were affected. Email settings and the domain field mapping
 * store several keyed rows under one type. Grouped methods such as UpdateRoutine,
 * UpdateCertificationSet, UpdateAccreditSet and DomainSyncSet call single-setting updaters in a
 * fixed order.
 */
using System.Collections.Generic; 
using System.Linq; 
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using System;
using CSR.Common;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 系统配置Bll
    /// </summary>
    public class SysConfigBll
    {
        /// <summary>
        /// Private, so Instance is the only object of this class; it keeps no fields, and every
        /// method reads the store afresh on each call.
        /// </summary>
        private SysConfigBll() { }

        /// <summary>
        /// Single shared instance; since the class holds no state, each result depends only on what
        /// SysConfigDal holds at the time of the call.
        /// </summary>
        public static readonly SysConfigBll Instance = new SysConfigBll();

        #region 获取表列名 更新表列名
        /// <summary>
        /// Returns the Value of the TableColumnName row whose key matches Key, or null when there
        /// is none. Unlike most getters here it never seeds a default row, so a table with no saved
        /// columns has no row until UpdateTableColumn runs.
        /// </summary>
        public string GetTableColumn(string Key)
        {
            string cloumn = null;
            var info = SysConfigDal.Instance.GetList(SysConfigType.TableColumnName.GetValue(), Key);
            // With several matching rows, only the first one returned by GetList is used.
            if (info.Count > 0)
            {
                cloumn = info[0].Value;
            }
            return cloumn;
        }

        /// <summary>
        /// Saves vm.Value as the column setting of the table named by vm.Key, creating the row the
        /// first time, and returns true in every case.
        /// </summary>
        public bool UpdateTableColumn(KeyValueModel vm)
        {
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.TableColumnName.GetValue(), vm.Key);
            // Snapshot of the rows before they change, used as the old data in the log; on first
            // use it is an empty list, so the old data is empty.
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel sysinfo = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.TableColumnName.GetValue(),
                    Key = vm.Key,//表名  SystemCopyReport--系统复印报表  SystemPrintReport--系统打印报表  SystemScanReport--系统扫描报表
                    Value = vm.Value//列名
                };
                info.Add(sysinfo);
            }
            // For a new row the value was already set in the initializer, so this line matters for
            // an existing row. If GetList returned several rows, only the first is changed, though
            // all of them are passed to AddOrUpdate.
            info[0].Value = vm.Value;

            // The whole list is handed to AddOrUpdate together with the type; a zero result skips
            // the log but not the true return.
            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.TableColumnName.GetValue(), info) > 0)
            {
                string logContent = string.Format("设置列名为：{0}", vm.Value);
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.SystemSetColumn, logContent
                    , originModel, info);
            }
            return result;
        }
        #endregion

        #region 授权设置 票据设置
        /// <summary>
        /// 获取授权设置
        /// </summary>
        /// <returns></returns>
        public AccreditSet GetAccreditSet()
        {
            // Each of the five getters seeds its own default row when it finds none, so on an
            // empty store this one call writes five config types before returning.
            AccreditSet AccreditSet = new AccreditSet()
            {
                ColorAuth = GetColorAuth(),
                PrintAuth = GetPrintAuth(),
                CCopyAuth = GetCCopyAuth(),
                CopyAuth = GetCopyAuth(),
                ScanAuth = GetScanAuth()
            };

            return AccreditSet;
        }

        /// <summary>
        /// 更新授权设置
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateAccreditSet(AccreditSet vm)
        {
            // Applies colour, print, colour-copy, copy and scan permissions in that order, each
            // with its own validation and log. A refused value skips only that setting and the
            // rest are still saved. The method returns true in every case because the individual
            // results are not read.
            bool result = true;

            // UpdateColorAuth takes a SystemColorAuth rather than a plain int and user id, so the
            // value and the operator are copied into one here.
            SystemColorAuth systemColorAuth = new SystemColorAuth();
            systemColorAuth.OperationUserId = vm.OperationUserId;
            systemColorAuth.SystemSet = vm.ColorAuth;
            UpdateColorAuth(systemColorAuth);
            UpdatePrintAuth(vm.PrintAuth, vm.OperationUserId);
            UpdateCCopyAuth(vm.CCopyAuth, vm.OperationUserId);
            UpdateCopyAuth(vm.CopyAuth, vm.OperationUserId);
            UpdateScanAuth(vm.ScanAuth, vm.OperationUserId);

            return result;
        }
        #endregion

        #region 授权设置 色彩权限
        /// <summary>
        /// 获取系统色彩权限
        /// </summary>
        public int GetColorAuth()
        {
            // Default is ColorAuth.Color. Once a row exists, its Value is read with Int32.Parse,
            // which throws for empty or non-numeric text instead of falling back to the default.
            int authIndex = ColorAuth.Color.GetValue();
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.SystemColorAuth.GetValue());
            if (conifg.Count > 0)
            {
                authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel colorSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.SystemColorAuth.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };

                conifg.Add(colorSet);
                // Saving the default means the next read finds a row, and a later UpdateColorAuth
                // logs this default as the old value rather than an empty snapshot.
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.SystemColorAuth.GetValue(), conifg);
            }

            return authIndex;

        }

        /// <summary>
        /// 更新色彩权限设置
        /// </summary>
        public bool UpdateColorAuth(SystemColorAuth vm)
        {
            bool result = true;
            // Only system-wide choices may be stored here. SetByDepartment and SetByUser are valid
            // ColorAuth members but are refused, as is any integer that is not a member; in these
            // cases false is returned before the store is read or written.
            if (vm.SystemSet == ColorAuthExtension.GetValue(ColorAuth.SetByDepartment)
                || vm.SystemSet == ColorAuthExtension.GetValue(ColorAuth.SetByUser)
                || !Enum.IsDefined(typeof(ColorAuth), vm.SystemSet))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.SystemColorAuth.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel sysinfo = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.SystemColorAuth.GetValue(),
                    Key = String.Empty
                };

                info.Add(sysinfo);
            }
            info[0].Value = vm.SystemSet.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.SystemColorAuth.GetValue(), info) > 0)
            {
                // The enum check above means the cast names a defined member, so GetText can
                // supply its Chinese display text for the log.
                string logContent = string.Format("色彩权限设置为：{0}", ((ColorAuth)vm.SystemSet).GetText("zh"));
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.SystemColorAuth, logContent, originModel, info);
            }

            return result;
        }
        #endregion

        #region 授权设置 打印权限
        /// <summary>
        /// 系统打印权限
        /// </summary>
        /// <returns></returns>
        public int GetPrintAuth()
        {
            // Default is PrintAuth.Allowed, stored as its integer text on first read; afterwards
            // the stored text is parsed with Int32.Parse.
            int authIndex = PrintAuthExtension.GetValue(PrintAuth.Allowed);
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.PrintAuth.GetValue());
            if (conifg.Count > 0)
            {
                authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel printSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PrintAuth.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };

                conifg.Add(printSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.PrintAuth.GetValue(), conifg);
            }

            return authIndex;
        }

        /// <summary>
        /// 更新打印权限设置
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool UpdatePrintAuth(int value, int userid = 0)
        {
            bool result = true;
            // Unlike UpdateColorAuth, every defined PrintAuth member is accepted; only integers
            // outside the enum return false. The user id defaults to 0 for callers that pass none.
            if (!Enum.IsDefined(typeof(PrintAuth), value))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.PrintAuth.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel sysinfo = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PrintAuth.GetValue(),
                    Key = String.Empty
                };

                info.Add(sysinfo);
            }
            info[0].Value = value.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.PrintAuth.GetValue(), info) > 0)
            {
                string logContent = string.Format("系统打印权限设置为：{0}", ((PrintAuth)value).GetText("zh"));
                OperationLogBll.Instance.Add(userid, OperationLogType.SystemPrintAuth, logContent, originModel, info);
            }

            return result;
        }
        #endregion

        #region 授权设置 账号认证
        /// <summary>
        /// 获取账号授权
        /// </summary>
        /// <returns></returns>
        public bool GetAccountAuth()
        {
            // Account approval is kept as an integer but exposed as a bool. The default 1 is saved
            // on first read, and the result is true only for a stored 1. For example, "1" gives
            // true, "0" or "2" give false, and a non-numeric row makes Int32.Parse throw.
            int authIndex = 1;
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.AccountApprove.GetValue());
            if (conifg.Count > 0)
            {
                authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel printSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.AccountApprove.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };

                conifg.Add(printSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.AccountApprove.GetValue(), conifg);
            }

            return authIndex == 1;
        }

        /// <summary>
        /// 更新系统账号授权配置
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool UpdateAccountAuth(int value, int userid)
        {
            // Stores any integer as given, with no range check; only a stored 1 later reads as
            // true in GetAccountAuth.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.AccountApprove.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel sysinfo = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.AccountApprove.GetValue(),
                    Key = String.Empty
                };

                info.Add(sysinfo);
            }
            info[0].Value = value.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.AccountApprove.GetValue(), info) > 0)
            {
                // The log text says on for any value above 0 and off for 0 or below.
                string logContent = string.Format("账号认证设置为：{0}", value > 0 ? "打开" : "关闭");
                OperationLogBll.Instance.Add(userid, OperationLogType.AccreditSetAccountAuth, logContent, originModel, info);
            }

            return result;
        }

        #endregion

        #region 授权设置

        /// <summary>
        /// 保存授权设置
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateCertificationSet(SysConfigApproveSetModel vm)
        {
            // Runs account approval, auth method, output mode and auto-add in that order, then
            // saves the domain list, using an empty list when DomainInfolist is null. Only the
            // result of UpdatePrintOutputType is returned. False therefore means Remote mode was
            // refused by the licence check, while the other settings were still applied.
            int v = vm.AccountApprove;

            //账号认证
            UpdateAccountAuth(v, vm.OperationUserId);

            v = vm.ApproveWay;
            //认证方式
            UpdateAuthMethod(v, vm.OperationUserId);

            v = vm.PrintoutModel;
            //打印输出模式
            var b = UpdatePrintOutputType(v, vm.OperationUserId);

            v = vm.AutoAddUser;
            //自动添加用户
            UpdateAutoAddUser(v, vm.OperationUserId);

            //域管理员信息
            DomainInfoBll.Instance.AddOrUpdate(vm.DomainInfolist ?? new List<DomainInfoAddModel>(0), vm.OperationUserId);

            return b;
        }

        /// <summary>
        /// 获取域信息
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private DomainInfoModel Get(DomainInfoDalModel item)
        {
            // Converts one stored domain entry into a DomainInfoModel, giving null for a null
            // item. Password is always set to an empty string, so the stored password is not
            // copied into the result.
            DomainInfoModel model = null;
            if (item != null)
            {
                model = new DomainInfoModel()
                {
                    Id = item.Id,
                    Account = item.Account,
                    Domain = item.Domain,
                    Password = "",
                };
            }
            return model;
        }

        /// <summary>
        /// 获取域信息列表
        /// </summary>
        /// <returns></returns>
        public List<DomainInfoModel> GetList()
        {
            // Returns null rather than an empty list when DomainInfoDal yields null or no rows, so
            // callers need a null check. Otherwise each row goes through Get, which blanks its
            // password.
            List<DomainInfoModel> list = null;
            List<DomainInfoDalModel> items = DomainInfoDal.Instance.GetList();
            if (items != null && items.Count > 0)
            {
                list = items.Select(q => Get(q)).ToList();
            }
            return list;
        }

        /// <summary>
        /// 删除域管理员帐号密码
        /// </summary>
        /// <param name="deleteModel"></param>
        /// <returns></returns>
        public bool DelDomainInfo(DomainInfoDeleteModel deleteModel)
        {
            // Reads the entry first so the log can name its domain and account after the row is
            // gone. The log is written only when the entry existed and Delete reported a removed
            // row. True is returned in every case, including an unknown id.
            bool result = true;
            DomainInfoDalModel deleteInfo = DomainInfoDal.Instance.Get(deleteModel.Id);
            if (deleteInfo != null && DomainInfoDal.Instance.Delete(deleteModel.Id) > 0)
            {
                var logMsg = string.Format("域: {0} 域管理员账号:{1}", deleteInfo.Domain, deleteInfo.Account);
                OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeleteDomainInfo, logMsg
                        , deleteInfo);
            }
            return result;
        }

        /// <summary>
        /// 获取授权设置
        /// </summary>
        /// <returns></returns>
        public SysConfigApproveSetModel GetCertificationSet()
        {
            // Builds the approval settings for display. Each getter seeds its default when none is
            // stored, and AccountApprove turns the bool back into 1 or 0. The domain entries are
            // copied with Password set to an empty string, the same as in Get.
            SysConfigApproveSetModel model = new SysConfigApproveSetModel()
            {
                AccountApprove = GetAccountAuth() ? 1 : 0,
                ApproveWay = GetAuthMethod(),
                PrintoutModel = GetPrintOutputType(),
                AutoAddUser = GetAutoAddUser(),
                DomainInfolist = DomainInfoDal.Instance.GetList().Select(q => new DomainInfoAddModel()
                {
                    Id = q.Id,
                    Account = q.Account,
                    Domain = q.Domain,
                    Password = "",
                }).ToList(),
            };

            return model;
        }

        #endregion

        #region 系统设置 认证方式(AuthMethod)
        /// <summary>
        /// 获取系统认证方式
        /// </summary>
        /// <returns></returns>
        public int GetAuthMethod()
        {
            // Default is AuthMethod.Domain, saved on first read; later reads parse the stored text
            // with Int32.Parse.
            int result = AuthMethod.Domain.GetValue();
            var info = SysConfigDal.Instance.GetList(SysConfigType.AuthMethod.GetValue());
            if (info.Count > 0)
            {
                result = Int32.Parse(info[0].Value);
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.AuthMethod.GetValue(),
                    Key = String.Empty,
                    Value = result.ToString()
                };

                info.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.AuthMethod.GetValue(), info);
            }

            return result;
        }

        /// <summary>
        /// 修改系统认证方式
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public bool UpdateAuthMethod(int value, int userId)
        {
            bool result = true;
            // Any defined AuthMethod member is accepted; other integers return false with nothing
            // written.
            if (!Enum.IsDefined(typeof(AuthMethod), value))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.AuthMethod.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.AuthMethod.GetValue(),
                    Key = String.Empty,
                };

                info.Add(model);
            }

            info[0].Value = value.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.AuthMethod.GetValue(), info) > 0)
            {
                string logContent = string.Format("认证方式：{0}", ((AuthMethod)value).GetText("zh"));
                // The log type AccreditSetAccountAuth is also used by UpdateAccountAuth,
                // UpdatePrintOutputType and UpdateAutoAddUser, so only the message text tells
                // these entries apart.
                OperationLogBll.Instance.Add(userId, OperationLogType.AccreditSetAccountAuth, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 系统设置 输出模式(PrintOutputType)
        /// <summary>
        /// 获取打印促成方式
        /// </summary>
        /// <returns></returns>
        public int GetPrintOutputType()
        {
            // Default is PrintOutputType.Remote. Seeding it here goes straight to SysConfigDal, so
            // the JobRoaming licence test in UpdatePrintOutputType is not applied to the stored
            // default.
            int result = PrintOutputTypeExtension.GetValue(PrintOutputType.Remote);
            var list = SysConfigDal.Instance.GetList(SysConfigType.PrintOutputType.GetValue());
            if (list.Count > 0)
            {
                result = Int32.Parse(list[0].Value);
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PrintOutputType.GetValue(),
                    Key = String.Empty,
                    Value = result.ToString()
                };

                list.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.PrintOutputType.GetValue(), list);
            }

            return result;
        }

        /// <summary>
        /// 修改打印促成方式
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool UpdatePrintOutputType(int value, int userid)
        {
            bool result = true;
            // Remote is refused with false when LicenseBll reports the JobRoaming licence key as
            // not open. This is the only test, so any other integer is stored as given.
            if (value == PrintOutputTypeExtension.GetValue(PrintOutputType.Remote)
                && !LicenseBll.Instance.IsOpen(LicenseKey.JobRoaming))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.PrintOutputType.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PrintOutputType.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value.ToString();
            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.PrintOutputType.GetValue(), info) > 0)
            {
                string logContent = string.Format("打印输出模式：{0}", ((PrintOutputType)value).GetText("zh"));
                OperationLogBll.Instance.Add(userid, OperationLogType.AccreditSetAccountAuth, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 系统设置 自动添加用户
        /// <summary>
        /// 获取自动添加用户设置
        /// </summary>
        /// <returns></returns>
        public int GetAutoAddUser()
        {
            // Auto-add defaults to 0 and is saved as "0" on first read; the int is returned as
            // stored, without mapping it to a bool.
            int result = 0;
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.AutoAddUser.GetValue());
            if (conifg.Count > 0)
            {
                result = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel printSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.AutoAddUser.GetValue(),
                    Key = String.Empty,
                    Value = result.ToString()
                };

                conifg.Add(printSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.AutoAddUser.GetValue(), conifg);
            }

            return result;
        }

        /// <summary>
        /// 修改自动添加用户模式
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool UpdateAutoAddUser(int value, int userid)
        {
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.AutoAddUser.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.AutoAddUser.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value.ToString();
            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.AutoAddUser.GetValue(), info) > 0)
            {
                // The log says on for any value above 0 and off otherwise; the stored number
                // itself is not checked or limited.
                string logContent = string.Format("自动添加用户：{0}", value > 0 ? "打开" : "关闭");
                OperationLogBll.Instance.Add(userid, OperationLogType.AccreditSetAccountAuth, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 获取打印大小
        /// <summary>
        /// 获取Web打印大小
        /// </summary>
        /// <returns></returns>
        public int GetWebPrintSize()
        {
            // Default is 6, saved as text on first read; the stored value is returned as parsed by
            // Int32.Parse, with no check on its range.
            int authIndex = 6;
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.WebPrintSize.GetValue());
            if (conifg.Count > 0)
            {
                authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.WebPrintSize.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };

                conifg.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.WebPrintSize.GetValue(), conifg);
            }

            return authIndex;
        }

        /// <summary>
        /// 更新WEB打印大小
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateWebPrintSize(SystemSetModel vm)
        {
            // Stores vm.SystemSet as given with no validation and returns true. When AddOrUpdate
            // reports a change, the log records the new number with the old and new rows.
            bool result = true;

            var info = SysConfigDal.Instance.GetList(SysConfigType.WebPrintSize.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel sysinfo = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.WebPrintSize.GetValue(),
                    Key = String.Empty
                };

                info.Add(sysinfo);
            }
            info[0].Value = vm.SystemSet.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.WebPrintSize.GetValue(), info) > 0)
            {
                string logContent = string.Format("Web打印设置为：{0}", vm.SystemSet.ToString());
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.PrintSizeSet, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 邮箱设置
        /// <summary>
        /// 得到邮箱配置
        /// </summary>
        /// <returns></returns>
        public EmailSettingModel GetEmailSetting()
        {
            // GetEmail runs first and seeds any absent SMTP rows, then GetAdminEmail seeds the
            // admin row. The fields are renamed into the settings model: EmailModel.Account
            // becomes LoginUserName, EmailModel.EmailAddress becomes SendEmailAddress, and the
            // stored password is returned in LoginPassword.
            EmailModel emailModel = GetEmail();

            EmailSettingModel model = new EmailSettingModel()
            {
                AdminEmail = GetAdminEmail(),
                SendEmailAddress = emailModel.EmailAddress,
                EmailPort = emailModel.Port,
                EmailServer = emailModel.ServerAddress,
                LoginPassword = emailModel.Password,
                LoginUserName = emailModel.Account,
                OperationUserId = emailModel.OperationUserId,
                SSL = emailModel.IsSSL
            };

            return model;
        }

        /// <summary>
        /// 更新邮箱配置
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateEmailSetting(EmailSettingModel vm)
        {
            bool result = true;

            // The admin address is saved first and its result is ignored. When UpdateAdminEmail
            // refuses a list with a repeated address, the admin row keeps its old value, while the
            // SMTP fields below are still saved and true is returned.
            UpdateAdminEmail(vm.AdminEmail, vm.OperationUserId);

            // Maps the settings model back to EmailModel, the reverse of the renaming in
            // GetEmailSetting, so a read followed by a save keeps every field in place.
            var emailModel = new EmailModel()
            {
                Account = vm.LoginUserName,
                EmailAddress = vm.SendEmailAddress,
                ServerAddress = vm.EmailServer,
                IsSSL = vm.SSL,
                OperationUserId = vm.OperationUserId,
                Password = vm.LoginPassword,
                Port = vm.EmailPort
            };
            UpdateEmail(emailModel);

            return result;
        }

        /// <summary>
        /// 获取管理员邮箱设置
        /// </summary>
        /// <returns></returns>
        public string GetAdminEmail()
        {
            string result = "";
            // The admin address row uses an empty key. The default is an empty string, saved on
            // first read so later updates find an existing row.
            var info = SysConfigDal.Instance.GetList(SysConfigType.AdminEmail.GetValue(), string.Empty);
            if (info.Count > 0)
            {
                result = info[0].Value;
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.AdminEmail.GetValue(),
                    Key = String.Empty,
                    Value = result.ToString()
                };

                info.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.AdminEmail.GetValue(), info);
            }

            return result;
        }

        /// <summary>
        /// 更新系统邮箱设置
        /// </summary>
        /// <param name="val"></param>
        /// <param name="operationUserId"></param>
        /// <returns></returns>
        public bool UpdateAdminEmail(string val, int operationUserId)
        {
            // Unlike most updaters, no snapshot is taken, and the log carries only the new text
            // rather than old and new rows.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.AdminEmail.GetValue(), string.Empty);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.AdminEmail.GetValue(),
                    Key = String.Empty,
                };

                info.Add(model);
            }

            // The row gets its new value before the duplicate test, but a refused list returns
            // before AddOrUpdate, so nothing is saved in that case.
            info[0].Value = val ?? string.Empty;

            if (!string.IsNullOrEmpty(val))
            {
                // Refuses a semicolon-separated list in which any entry appears twice. For
                // example, "a@x;b@x;a@x" splits into three parts; for the first part the inner
                // loop matches it at positions one and three, num reaches 2 and false is returned.
                // Empty parts count as entries, so "a@x;;" has two empty parts and is refused,
                // while "a@x;" has one and passes. The comparison is exact and case-sensitive.
                string[] emails = val.Split(';');
                foreach (string s in emails)
                {
                    int num = 0;
                    // val is split again for every outer part, and num is checked after each
                    // comparison, so the loop stops at the second match. Each part always matches
                    // itself once, which is why the limit is 2.
                    foreach (string s1 in val.Split(';'))
                    {
                        if (s == s1)
                        {
                            num++;
                        }
                        if (num >= 2)
                        {
                            return false;
                        }
                    }
                }
            }            

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.AdminEmail.GetValue(), info) > 0)
            {
                // The log content is the raw list text; string.Format turns a null val into an
                // empty string.
                string logContent = string.Format("{0}", val);
                OperationLogBll.Instance.Add(operationUserId, OperationLogType.UpdateAdminEmail, logContent);
            }

            return result;
        }

        /// <summary>
        /// 获取邮箱信息
        /// </summary>
        /// <returns></returns>
        public EmailModel GetEmail()
        {
            // Defaults used for any key not yet stored: empty strings, port 25 and SSL off. Each
            // absent key is added to info with its default, and each found key overwrites the
            // default in result.
            var result = new EmailModel()
            {
                Account = string.Empty,
                EmailAddress = string.Empty,
                ServerAddress = string.Empty,
                Password = string.Empty,
                Port = 25,
                IsSSL = false
            };

            var info = SysConfigDal.Instance.GetList(SysConfigType.Email.GetValue());
            // Counts keys that had to be created, so the store is written only when at least one
            // was absent.
            int newItemCount = 0;
            // Rows are matched by key against EmailProperty names. The value under the
            // EmailAddress key is read into result.Account, and the value under the Account key
            // into result.EmailAddress. UpdateEmail writes with the same crossing, so a save
            // followed by a read returns each field where it was given.
            var kv = info.Find(q => q.Key == EmailProperty.EmailAddress.ToString());
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.EmailAddress.ToString(),
                    Value = result.Account
                };
                newItemCount++;
                info.Add(kv);
            }
            else
            {
                result.Account = kv.Value;
            }

            kv = info.Find(q => q.Key == EmailProperty.Account.ToString());
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.Account.ToString(),
                    Value = result.EmailAddress
                };
                newItemCount++;
                info.Add(kv);
            }
            else
            {
                result.EmailAddress = kv.Value;
            }

            kv = info.Find(q => q.Key == EmailProperty.Password.ToString());
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.Password.ToString(),
                    Value = result.Password
                };
                newItemCount++;
                info.Add(kv);
            }
            else
            {
                result.Password = kv.Value;
            }

            kv = info.Find(q => q.Key == EmailProperty.Port.ToString());
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.Port.ToString(),
                    Value = result.Port.ToString()
                };
                newItemCount++;
                info.Add(kv);
            }
            else
            {
                // Convert.ToInt32 turns a null Value into 0 but throws FormatException for
                // non-numeric text; for example, "25" gives 25 and "" throws.
                result.Port = Convert.ToInt32(kv.Value);
            }

            kv = info.Find(q => q.Key == EmailProperty.ServerAddress.ToString());
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.ServerAddress.ToString(),
                    Value = result.ServerAddress
                };
                newItemCount++;
                info.Add(kv);
            }
            else
            {
                result.ServerAddress = kv.Value;
            }

            kv = info.Find(q => q.Key == EmailProperty.IsSSL.ToString());
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.IsSSL.ToString(),
                    Value = result.IsSSL ? "1" : "0"
                };
                newItemCount++;
                info.Add(kv);
            }
            else
            {
                // Only the exact text "1" means SSL on; "0", "true" or any other text reads as
                // off.
                result.IsSSL = kv.Value == "1" ? true : false;
            }

            // When every key already existed, nothing is written, so a plain read leaves the store
            // untouched.
            if (newItemCount > 0)
            {
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.Email.GetValue(), info);
            }

            return result;
        }

        /// <summary>
        /// 更新邮箱信息
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public bool UpdateEmail(EmailModel m)
        {
            // Sets all six email keys from m, creating any that are absent, and saves them
            // together. True is returned in every case, and the log is written only when
            // AddOrUpdate reports a change.
            var info = SysConfigDal.Instance.GetList(SysConfigType.Email.GetValue());
            var exitsKV = info.Find(q => q.Key == EmailProperty.EmailAddress.ToString());
            if (exitsKV == null)
            {
                exitsKV = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.EmailAddress.ToString()
                };

                info.Add(exitsKV);
            }

            // m.Account goes under the EmailAddress key, matching the crossed mapping GetEmail
            // uses when reading.
            exitsKV.Value = m.Account;

            exitsKV = info.Find(q => q.Key == EmailProperty.Account.ToString());
            if (exitsKV == null)
            {
                exitsKV = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.Account.ToString()
                };

                info.Add(exitsKV);
            }

            // m.EmailAddress goes under the Account key, the other half of the same crossing.
            exitsKV.Value = m.EmailAddress;

            exitsKV = info.Find(q => q.Key == EmailProperty.Password.ToString());
            if (exitsKV == null)
            {
                exitsKV = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.Password.ToString()

                };

                info.Add(exitsKV);
            }

            // The password text is stored as given; a null m.Password leaves a null Value on the
            // row.
            exitsKV.Value = m.Password;

            exitsKV = info.Find(q => q.Key == EmailProperty.Port.ToString());
            if (exitsKV == null)
            {
                exitsKV = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.Port.ToString()

                };

                info.Add(exitsKV);
            }

            exitsKV.Value = m.Port.ToString();

            exitsKV = info.Find(q => q.Key == EmailProperty.ServerAddress.ToString());
            if (exitsKV == null)
            {
                exitsKV = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.ServerAddress.ToString()

                };

                info.Add(exitsKV);
            }

            exitsKV.Value = m.ServerAddress;

            exitsKV = info.Find(q => q.Key == EmailProperty.IsSSL.ToString());
            if (exitsKV == null)
            {
                exitsKV = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.Email.GetValue(),
                    Key = EmailProperty.IsSSL.ToString()

                };

                info.Add(exitsKV);
            }

            // exitsKV now points at the IsSSL row, and the log message below reads its Value, so
            // the log shows yes or no for the flag just written.
            exitsKV.Value = m.IsSSL ? "1" : "0";

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.Email.GetValue(), info) > 0)
            {
                //日志
                string logmsg = string.Format("发件人地址：{0}(服务器地址：{1}，端口：{2}，SSL加密：{3})"
                    , m.EmailAddress, m.ServerAddress, m.Port, exitsKV.Value == "1" ? "是" : "否");
                OperationLogBll.Instance.Add(m.OperationUserId, OperationLogType.UpdateEmailSetting, logmsg);
            }
            return true;
        }
        #endregion

        #region 其他设置
        #region 黑白打印机打印彩色文档
        /// <summary>
        /// 获取黑白打印机打印彩色文档
        /// </summary>
        /// <returns></returns>
        public bool GetBlackPrinterPintColor()
        {
            // Default is on: "1" is saved on first read, and afterwards only a stored "1" reads as
            // true.
            bool result = true;
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.BlackPrinterPintColor.GetValue());
            if (conifg.Count > 0)
            {
                result = conifg[0].Value == "1";
            }
            else
            {
                SysConfigDalModel printSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.BlackPrinterPintColor.GetValue(),
                    Key = String.Empty,
                    Value = "1"
                };

                conifg.Add(printSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.BlackPrinterPintColor.GetValue(), conifg);
            }

            return result;
        }

        /// <summary>
        /// 更新黑白打印机打印彩色文档
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool UpdateBlackPrinterPintColor(bool value, int userid)
        {
            // Stores the bool as "1" or "0", the form the matching getter compares against; the
            // log shows the bool as True or False.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.BlackPrinterPintColor.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.BlackPrinterPintColor.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value ? "1" : "0";

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.BlackPrinterPintColor.GetValue(), info) > 0)
            {
                string logContent = string.Format("黑白打印机打印彩色文档是否开启：{0}", value.ToString());
                OperationLogBll.Instance.Add(userid, OperationLogType.SysConfigSet, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 原厂驱动同品牌漫游打印
        /// <summary>
        /// 获取原厂驱动同品牌漫游打印
        /// </summary>
        /// <returns></returns>
        public bool GetPrintRawBrandRoaming()
        {
            // Default is on, saved as "1" on first read; any stored text other than "1" reads as
            // false.
            bool result = true;
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.PrintRawBrandRoaming.GetValue());
            if (conifg.Count > 0)
            {
                result = conifg[0].Value == "1";
            }
            else
            {
                SysConfigDalModel printSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PrintRawBrandRoaming.GetValue(),
                    Key = String.Empty,
                    Value = "1"
                };

                conifg.Add(printSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.PrintRawBrandRoaming.GetValue(), conifg);
            }

            return result;
        }

        /// <summary>
        /// 更新原厂驱动同品牌漫游打印
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool UpdatePrintRawBrandRoaming(bool value, int userid)
        {
            // Same pattern as UpdateBlackPrinterPintColor: the bool is written as "1" or "0" and
            // logged with its old and new rows under SysConfigSet.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.PrintRawBrandRoaming.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PrintRawBrandRoaming.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value ? "1" : "0";

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.PrintRawBrandRoaming.GetValue(), info) > 0)
            {
                string logContent = string.Format("原厂驱动同品牌漫游打印是否开启：{0}", value.ToString());
                OperationLogBll.Instance.Add(userid, OperationLogType.SysConfigSet, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion
        #region 留底文件加密
        /// <summary>
        /// 获取留底文件是否加密
        /// </summary>
        /// <returns></returns>
        public bool GetFileBackEncrypt()
        {
            // Default is off: "0" is saved on first read, and only a stored "1" later reads as
            // true.
            bool result = false;
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.FileBackEncrypt.GetValue());
            if (conifg.Count > 0)
            {
                result = conifg[0].Value == "1";
            }
            else
            {
                SysConfigDalModel printSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.FileBackEncrypt.GetValue(),
                    Key = String.Empty,
                    Value = "0"
                };

                conifg.Add(printSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.FileBackEncrypt.GetValue(), conifg);
            }

            return result;
        }

        /// <summary>
        /// 更新留底文件是否加密
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool UpdateFileBackEncrypt(bool value, int userid)
        {
            // The bool is written as "1" or "0"; the log uses the SysConfigSet type shared by the
            // other routine settings.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.FileBackEncrypt.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.FileBackEncrypt.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value ? "1" : "0";

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.FileBackEncrypt.GetValue(), info) > 0)
            {
                string logContent = string.Format("留底文件加密是否开启：{0}", value.ToString());
                OperationLogBll.Instance.Add(userid, OperationLogType.SysConfigSet, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 服务器更新信息超时时：动态客户端提示内容

        /// <summary>
        /// 获取服务器更新信息超时时：动态客户端提示内容，单位：秒
        /// </summary>
        public int GetServerInfoUpdateTimeout()
        {
            // Default is 120, saved as text on first read; afterwards the stored text is parsed
            // with Int32.Parse.
            int result = 120;
            var list = SysConfigDal.Instance.GetList(SysConfigType.ServerInfoUpdateTimeout.GetValue());
            if (list.Count > 0)
            {
                result = Int32.Parse(list[0].Value);
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ServerInfoUpdateTimeout.GetValue(),
                    Key = String.Empty,
                    Value = result.ToString()
                };

                list.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.ServerInfoUpdateTimeout.GetValue(), list);
            }

            return result;
        }

        /// <summary>
        /// 设置服务器更新信息超时时：动态客户端提示内容，单位：秒
        /// </summary>
        public bool UpdateServerInfoUpdateTimeout(int value)
        {
            // Unlike the other timeout updaters, this one takes no operator id, makes no snapshot
            // and writes no log. The value is stored without a range check, and true is returned
            // whatever AddOrUpdate reports.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.ServerInfoUpdateTimeout.GetValue());

            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ServerInfoUpdateTimeout.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value.ToString();
            SysConfigDal.Instance.AddOrUpdate(SysConfigType.ServerInfoUpdateTimeout.GetValue(), info);

            return result;
        }
        #endregion

        #region 授权 到期天数
        /// <summary>
        /// 获取授权到期天数
        /// </summary>
        /// <returns></returns>
        public int GetAuthorizedTimeout()
        {
            // Default is 15, saved on first read; afterwards the stored text is parsed with
            // Int32.Parse.
            int result = 15;
            var list = SysConfigDal.Instance.GetList(SysConfigType.AuthorizedTimeout.GetValue());
            if (list.Count > 0)
            {
                result = Int32.Parse(list[0].Value);
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.AuthorizedTimeout.GetValue(),
                    Key = String.Empty,
                    Value = result.ToString()
                };

                list.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.AuthorizedTimeout.GetValue(), list);
            }

            return result;
        }

        /// <summary>
        /// 更新授权到期天数
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool UpdateAuthorizedTimeout(int value, int userid)
        {
            // Any integer is stored, including zero or negative numbers; the log records the new
            // count with the old and new rows.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.AuthorizedTimeout.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.AuthorizedTimeout.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.AuthorizedTimeout.GetValue(), info) > 0)
            {
                string logContent = string.Format("授权到期天数：{0}", value.ToString());
                OperationLogBll.Instance.Add(userid, OperationLogType.SysConfigSet, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 打印机锁定超时
        /// <summary>
        /// 获取打印机锁定超时时间，单位：分钟
        /// </summary>
        public int GetPrinterLockTimeout()
        {
            // Default is 0. A row whose Value is null also reads as 0 instead of reaching
            // Int32.Parse, which would throw; an empty string still reaches Int32.Parse and
            // throws.
            int result = 0;
            var list = SysConfigDal.Instance.GetList(SysConfigType.PrinterLockTimeout.GetValue());
            if (list.Count > 0)
            {
                if (list[0].Value == null)
                {
                    result = 0;
                }
                else
                {
                    result = Int32.Parse(list[0].Value);
                }
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PrinterLockTimeout.GetValue(),
                    Key = String.Empty,
                    Value = result.ToString()
                };

                list.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.PrinterLockTimeout.GetValue(), list);
            }

            return result;
        }

        /// <summary>
        /// 设置打印机锁定超时时间，单位：分钟
        /// </summary>
        public bool UpdatePrinterLockTimeout(int value, int userid)
        {
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.PrinterLockTimeout.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PrinterLockTimeout.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.PrinterLockTimeout.GetValue(), info) > 0)
            {
                string logContent = string.Format("打印机锁定超时：{0}分钟", value.ToString());
                OperationLogBll.Instance.Add(userid, OperationLogType.SysConfigSet, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 打印作业超时，单位：分钟
        /// <summary>
        /// 获取打印作业超时时间，单位：分钟
        /// </summary>
        public int GetPrintJobTimeout()
        {
            // Default is 480 when no row exists, and that is what gets saved under
            // OutputjobTimeout. A row whose Value is null reads as 0, not 480. For example, no row
            // gives 480, a row with "30" gives 30, and a row with null gives 0.
            int result = 480;
            var list = SysConfigDal.Instance.GetList(SysConfigType.OutputjobTimeout.GetValue());
            if (list.Count > 0)
            {
                if (list[0].Value == null)
                {
                    result = 0;
                }
                else
                {
                    result = Int32.Parse(list[0].Value);
                }
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.OutputjobTimeout.GetValue(),
                    Key = String.Empty,
                    Value = result.ToString()
                };

                list.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.OutputjobTimeout.GetValue(), list);
            }

            return result;
        }

        /// <summary>
        /// 设置打印作业超时时间，单位：分钟
        /// </summary>
        /// <returns></returns>
        public bool UpdatePrintJobTimeout(int value, int userid)
        {
            // Writes under the OutputjobTimeout type, the same one GetPrintJobTimeout reads; any
            // integer is accepted.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.OutputjobTimeout.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.OutputjobTimeout.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.OutputjobTimeout.GetValue(), info) > 0)
            {
                string logContent = string.Format("打印作业超时：{0}分钟", value.ToString());
                OperationLogBll.Instance.Add(userid, OperationLogType.SysConfigSet, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 常规设置
        /// <summary>
        /// 保存常规设置
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateRoutine(SysConfigRoutineModel vm)
        {
            // Saves the routine settings in a fixed order, each through its own updater with its
            // own log. Only the result of UpdateLicenseError is returned, and that method returns
            // true in every case. GetRoutine also fills PrintTimeout from GetPrinterLockTimeout,
            // but that setting is not updated here; it changes only through
            // UpdatePrinterLockTimeout.
            int v = vm.AccreditOut;
            //授权到期天数
            UpdateAuthorizedTimeout(v, vm.OperationUserId);

            v = vm.OutputjobTimeout;
            //打印作业超时
            UpdatePrintJobTimeout(v, vm.OperationUserId);

            string address = vm.DriveServeAdress;
            //驱动服务地址
            UpdateDriveAddress(address, vm.OperationUserId);

            bool b = vm.LicenseError;
            //授权问题提醒
            var result = UpdateLicenseError(b, vm.OperationUserId);

            b = vm.BlackPrinterPintColor;
            //黑白打印机打印彩色文档
            UpdateBlackPrinterPintColor(b, vm.OperationUserId);

            b = vm.PrintRawBrandRoaming;
            //原厂驱动同品牌漫游打印
            UpdatePrintRawBrandRoaming(b, vm.OperationUserId);

            b = vm.FileBackEncrypt;
            //留底文件加密
            UpdateFileBackEncrypt(b, vm.OperationUserId);

            b = vm.PwdComplex;
            //密码复杂度
            UpdatePwdComplex(b, vm.OperationUserId);

            return result;
        }

        /// <summary>
        /// 获取常规设置
        /// </summary>
        /// <returns></returns>
        public SysConfigRoutineModel GetRoutine()
        {
            // Every getter here seeds its own default when none is stored, so the first call on an
            // empty store can write nine config types. PrintTimeout comes from the printer lock
            // timeout, while the print job timeout fills OutputjobTimeout.
            SysConfigRoutineModel model = new SysConfigRoutineModel()
            {
                AccreditOut = GetAuthorizedTimeout(),
                PrintTimeout = GetPrinterLockTimeout(),
                DriveServeAdress = GetDriveAddress(),
                LicenseError = GetLicenseError(),
                OutputjobTimeout = GetPrintJobTimeout(),
                BlackPrinterPintColor = GetBlackPrinterPintColor(),
                PrintRawBrandRoaming = GetPrintRawBrandRoaming(),
                FileBackEncrypt = GetFileBackEncrypt(),
                PwdComplex = GetPwdComplex()
            };

            return model;
        }
        #endregion

        #region 驱动服务地址
        /// <summary>
        /// 获取驱动服务地
        /// </summary>
        /// <returns></returns>
        public string GetDriveAddress()
        {
            // Default is an empty string, saved on first read; the value is returned as stored,
            // with no format check.
            string result = "";
            var info = SysConfigDal.Instance.GetList(SysConfigType.DriveServeAdress.GetValue());
            if (info.Count > 0)
            {
                result = info[0].Value;
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.DriveServeAdress.GetValue(),
                    Key = String.Empty,
                    Value = result.ToString()
                };

                info.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.DriveServeAdress.GetValue(), info);
            }

            return result;
        }

        /// <summary>
        /// 更新驱动服务地
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool UpdateDriveAddress(string value, int userid)
        {
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.DriveServeAdress.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.DriveServeAdress.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            // A null value is stored as an empty string.
            info[0].Value = value ?? string.Empty;

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.DriveServeAdress.GetValue(), info) > 0)
            {
                // The log reads info[0].Value rather than value, so a null argument appears as an
                // empty address.
                string logContent = string.Format("驱动服务地址：{0}", info[0].Value);
                OperationLogBll.Instance.Add(userid, OperationLogType.SysConfigSet, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 授权问题提醒配置

        /// <summary>
        /// 获取授权问题提醒配置
        /// </summary>
        /// <returns></returns>
        public bool GetLicenseError()
        {
            // Default is on, saved as "1"; afterwards only a stored "1" reads as true.
            bool result = true;
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.LicenseError.GetValue());
            if (conifg.Count > 0)
            {
                result = conifg[0].Value == "1";
            }
            else
            {
                SysConfigDalModel printSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.LicenseError.GetValue(),
                    Key = String.Empty,
                    Value = result ? "1" : "0"
                };

                conifg.Add(printSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.LicenseError.GetValue(), conifg);
            }

            return result;
        }

        /// <summary>
        /// 更新授权问题提醒配置
        /// </summary>
        /// <param name="value"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool UpdateLicenseError(bool value, int userid)
        {
            // The bool is stored as "1" or "0", and true is returned whatever AddOrUpdate reports;
            // UpdateRoutine passes this return value on to its caller.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.LicenseError.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.LicenseError.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value ? "1" : "0";

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.LicenseError.GetValue(), info) > 0)
            {
                string logContent = string.Format("授权问题提醒是否开启：{0}", value.ToString());
                OperationLogBll.Instance.Add(userid, OperationLogType.SysConfigSet, logContent
                    , originModel, info);
            }

            return result;
        }
        #endregion

        #region 密码复杂度

        /// <summary>
        /// 获取密码复杂属性
        /// </summary>
        public bool GetPwdComplex()
        {
            // Default is off, saved as "0" on first read; only a stored "1" reads as true.
            bool result = false;
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.PwdComplex.GetValue());
            if (conifg.Count > 0)
            {
                result = conifg[0].Value == "1";
            }
            else
            {
                SysConfigDalModel printSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PwdComplex.GetValue(),
                    Key = String.Empty,
                    Value = "0"
                };

                conifg.Add(printSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.PwdComplex.GetValue(), conifg);
            }

            return result;
        }

        /// <summary>
        /// 更新密码复杂度属性
        /// </summary>
        public bool UpdatePwdComplex(bool value, int userid)
        {
            // The bool is stored as "1" or "0" and, when saved, logged under SysConfigSet with old
            // and new rows.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.PwdComplex.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PwdComplex.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = value ? "1" : "0";

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.PwdComplex.GetValue(), info) > 0)
            {
                string logContent = string.Format("密码复杂度是否开启：{0}", value.ToString());
                OperationLogBll.Instance.Add(userid, OperationLogType.SysConfigSet, logContent
                    , originModel, info);
            }

            return result;
        }

        #endregion
        #endregion

        #region Excel名单设置

        #region 办公室复印权限名单
        /// <summary>
        /// 获取名单类型
        /// </summary>
        public int GetOfficeCopyWatchListType()
        {
            // Default list type is WatchListType.BlackList, saved on first read; a stored number
            // is returned as parsed, even if it is not a WatchListType member.
            int authIndex = WatchListTypeExtension.GetValue(WatchListType.BlackList);
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.OfficeCopRightList.GetValue());
            if (conifg.Count > 0)
            {
               authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel colorSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.OfficeCopRightList.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };

                conifg.Add(colorSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.OfficeCopRightList.GetValue(), conifg);
            }

            return authIndex;
        }
        /// <summary>
        /// 更新名单类型
        /// </summary>
        public bool UpdateOfficeCopyWatchListType(int value)
        {
            // WatchListType.None and any integer outside the enum are refused. Unlike most
            // updaters, nothing is logged and no snapshot is taken, and true is returned whether
            // or not AddOrUpdate changed a row.
            bool result = true;
            if (value == WatchListTypeExtension.GetValue(WatchListType.None)
                || !Enum.IsDefined(typeof(WatchListType), value))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.OfficeCopRightList.GetValue());
            if (info.Count == 0)
            {
                SysConfigDalModel sysinfo = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.OfficeCopRightList.GetValue(),
                    Key = String.Empty
                };
                info.Add(sysinfo);
            }
            info[0].Value = value.ToString();

            SysConfigDal.Instance.AddOrUpdate(SysConfigType.OfficeCopRightList.GetValue(), info);

            return result;
        }
        #endregion

        #region 办公室复印权限名单--名单内容
        /// <summary>
        /// 获取名单类型
        /// </summary>
        public int GetOfficeCopyListContentType()
        {
            // Default content type is ListContentType.WorkNumberList, saved on first read.
            int authIndex = ListContentTypeExtension.GetValue(ListContentType.WorkNumberList);
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.OfficeCopListContentType.GetValue());
            if (conifg.Count > 0)
            {
                authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel colorSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.OfficeCopListContentType.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };

                conifg.Add(colorSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.OfficeCopListContentType.GetValue(), conifg);
            }

            return authIndex;
        }
        /// <summary>
        /// 小企业版本 设置办公室复印权限名单-名单内容
        /// </summary>
        public bool UpdateOfficeCopyListContentType(int value)
        {
            bool result = true;
            // ListContentType.Null and non-members are refused with false; accepted values are
            // saved without a log entry.
            if (value == ListContentTypeExtension.GetValue(ListContentType.Null)
                || !Enum.IsDefined(typeof(ListContentType), value))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.OfficeCopListContentType.GetValue());
            if (info.Count == 0)
            {
                SysConfigDalModel sysinfo = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.OfficeCopListContentType.GetValue(),
                    Key = String.Empty
                };
                info.Add(sysinfo);
            }
            info[0].Value = value.ToString();

            SysConfigDal.Instance.AddOrUpdate(SysConfigType.OfficeCopListContentType.GetValue(), info);

            return result;
        }
        #endregion
        #endregion

        #region 域同步设置
        /// <summary>
        /// 设置域同步设置
        /// </summary>
        /// <returns></returns>
        public bool DomainSyncSet(DomainSyncSetModel vm)
        {
            // Writes the existing-user switch, then the on/off switch, then full or incremental
            // sync. Only the on/off switch is logged, and the returned value comes from
            // UpdateDomainSyncAll, which is true in every case.
            var b = vm.DomainSyncExistUser;
            //域同步设置：存在人员
            UpdateDomainSyncExistUser(b);
            b = vm.OpenDomainSync;
            //域同步设置：开或关
            UpdateOpenDomainSync(b, vm.OperationUserId);
            //域同步设置：全量同步 增量同步
            return UpdateDomainSyncAll(vm.SyncAll);
        }

        /// <summary>
        /// 获取域同步设置
        /// </summary>
        /// <returns></returns>
        public DomainSyncSetModel GetDomainSyncSet()
        {
            // Each getter seeds its own default on first use: sync off, existing-user handling off
            // and DomainSyncAll true.
            return new DomainSyncSetModel()
            {
                OpenDomainSync = GetOpenDomainSync()
                ,
                DomainSyncExistUser = GetDomainSyncExistUser()
                ,
                SyncAll = GetDomainSyncAll()
            };
        }
        #endregion

        #region 域设置列
        /// <summary>
        /// 域设置列 获取配置
        /// </summary>
        /// <returns></returns>
        public DomainFieldModel GetDomainField()
        {
            // Maps six named ADInfo rows onto DomainFieldModel, adding any absent row with its
            // default. Rows are found by key, so their order in the store does not matter.
            DomainFieldModel model = new DomainFieldModel();
            var info = SysConfigDal.Instance.GetList(SysConfigType.ADInfo.GetValue());
            int newItemCount = 0;

            // These fixed key names are also used by UpdateDomainField; a name changed in only one
            // of the two methods would leave rows that the other never reads.
            List<string> itemNames = new List<string>();
            itemNames.Add("DomainDepartmentType");
            itemNames.Add("AccountField");
            itemNames.Add("NameField");
            itemNames.Add("MailField");
            itemNames.Add("CardNoField");
            itemNames.Add("Department");
            foreach (var name in itemNames)
            {
                var kv = info.Find(q => q.Key == name);
                if (kv == null)
                {
                    SysConfigDalModel property = new SysConfigDalModel()
                    {
                        SysConfigType = SysConfigType.ADInfo.GetValue(),
                        Key = name,
                        Value = ""
                    };
                    // Defaults for absent keys: DomainDepartmentType takes the DepartmentLevel
                    // value, and the three text fields take the directory attribute names
                    // samaccountname, name and mail. CardNoField stays empty, and Department takes
                    // the None value of DomainDepartmentType.
                    switch (name)
                    {
                        case "DomainDepartmentType":
                            newItemCount++;
                            property.Value = DomainDepartmentTypeExtension.GetValue(DomainDepartmentType.DepartmentLevel).ToString();
                            info.Add(property);
                            break;
                        case "AccountField":
                            newItemCount++;
                            property.Value = "samaccountname";
                            info.Add(property);
                            break;
                        case "NameField":
                            newItemCount++;
                            property.Value = "name";
                            info.Add(property);
                            break;
                        case "MailField":
                            newItemCount++;
                            property.Value = "mail";
                            info.Add(property);
                            break;
                        case "CardNoField":
                            newItemCount++;
                            property.Value = "";
                            info.Add(property);
                            break;
                        case "Department":
                            newItemCount++;
                            property.Value = DomainDepartmentTypeExtension.GetValue(DomainDepartmentType.None).ToString();
                            info.Add(property);
                            break;
                        default:
                            break;
                    }
                    // kv is pointed at the new row, so the second switch reads the default just
                    // added instead of a null.
                    kv = property;
                }

                switch (name)
                {
                    case "DomainDepartmentType":
                        // int.Parse throws on empty or non-numeric text, so a DomainDepartmentType
                        // or Department row saved blank stops the whole read.
                        model.DomainDepartmentType = int.Parse(kv.Value);
                        break;
                    case "AccountField":
                        model.AccountField = kv.Value;
                        break;
                    case "NameField":
                        model.NameField = kv.Value;
                        break;
                    case "MailField":
                        model.MailField = kv.Value;
                        break;
                    case "CardNoField":
                        model.CardNoField = kv.Value;
                        break;
                    case "Department":
                        model.Department = int.Parse(kv.Value);
                        break;
                    default:
                        break;
                }
            }

            // Written only when something was added, so reading a complete set leaves the store
            // untouched.
            if (newItemCount > 0)
            {
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.ADInfo.GetValue(), info);
            }

            return model;
        }
        /// <summary>
        /// 域设置列更新
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateDomainField(DomainFieldModel vm)
        {
            // Upserts the same six keys one by one from vm. The text fields are stored as given,
            // including null, and the two int fields as their text. The log has a fixed message
            // and no old or new rows, and true is returned in every case.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.ADInfo.GetValue());
            var kv = info.Find(q => q.Key == "DomainDepartmentType");
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ADInfo.GetValue(),
                    Key = "DomainDepartmentType"
                };
                info.Add(kv);
            }
            kv.Value = vm.DomainDepartmentType.ToString();
            kv = info.Find(q => q.Key == "AccountField");
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ADInfo.GetValue(),
                    Key = "AccountField"
                };
                info.Add(kv);
            }
            kv.Value = vm.AccountField;
            kv = info.Find(q => q.Key == "NameField");
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ADInfo.GetValue(),
                    Key = "NameField"
                };
                info.Add(kv);
            }
            kv.Value = vm.NameField;
            kv = info.Find(q => q.Key == "MailField");
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ADInfo.GetValue(),
                    Key = "MailField"
                };
                info.Add(kv);
            }
            kv.Value = vm.MailField;
            kv = info.Find(q => q.Key == "CardNoField");
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ADInfo.GetValue(),
                    Key = "CardNoField"
                };
                info.Add(kv);
            }
            kv.Value = vm.CardNoField;
            kv = info.Find(q => q.Key == "Department");
            if (kv == null)
            {
                kv = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ADInfo.GetValue(),
                    Key = "Department"
                };
                info.Add(kv);
            }
            kv.Value = vm.Department.ToString();
            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.ADInfo.GetValue(), info) > 0)
            {
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdateDomainField, "修改域同步列");
            }
            return result;
        }
        #endregion

        #region 清空域同步时间
        /// <summary>
        /// 清空域同步时间
        /// </summary>
        /// <returns></returns>
        public bool ClearDomainLastSyncUserDate()
        {
            // Returns false without changing anything while LockExecStatusDal reports the
            // DomainDepartmentSync lock for an empty key. Otherwise it blanks the first
            // LastSyncUserDate row, if one exists, and returns true; with no row, nothing is
            // written and the result is still true.
            bool result = false;
            if (!LockExecStatusDal.Instance.IsLock((int)LockType.DomainDepartmentSync, String.Empty))
            {
                var list = SysConfigDal.Instance.GetList(SysConfigType.LastSyncUserDate.GetValue());
                if (list.Count > 0)
                {
                    list[0].Value = "";
                    SysConfigDal.Instance.AddOrUpdate(SysConfigType.LastSyncUserDate.GetValue(), list);
                }
                result = true;
            }
            return result;
        }
        #endregion

        #region 开关域同步

        /// <summary>
        /// 获取域同步开关
        /// </summary>
        /// <returns></returns>
        public bool GetOpenDomainSync()
        {
            // Default is off, saved as "0" on first read; afterwards only a stored "1" reads as
            // on.
            bool result = false;
            var list = SysConfigDal.Instance.GetList(SysConfigType.OpenDomainSync.GetValue());
            if (list.Count > 0)
            {
                result = list[0].Value == "1";
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.OpenDomainSync.GetValue(),
                    Key = String.Empty,
                    Value = result ? "1" : "0"
                };

                list.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.OpenDomainSync.GetValue(), list);
            }

            return result;
        }

        /// <summary>
        /// 设置域同步开关
        /// </summary>
        /// <param name="val"></param>
        /// <param name="opUserId"></param>
        /// <returns></returns>
        public bool UpdateOpenDomainSync(bool val, int opUserId)
        {
            // Stores "1" or "0"; the log holds only the Chinese word for on or off, without old or
            // new rows.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.OpenDomainSync.GetValue());
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.OpenDomainSync.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }

            info[0].Value = val ? "1" : "0";
            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.OpenDomainSync.GetValue(), info) > 0)
            {
                OperationLogBll.Instance.Add(opUserId, OperationLogType.UpdateOpenAutoSyncDomain, val ? "开" : "关");
            }

            return result;
        }

        #endregion

        #region 域同步存在人员功能开关
        /// <summary>
        /// 获取域同步存在人员
        /// </summary>
        /// <returns></returns>
        public bool GetDomainSyncExistUser()
        {
            // Default is off, saved as "0"; only a stored "1" reads as on.
            bool result = false;
            var list = SysConfigDal.Instance.GetList(SysConfigType.DomainSyncExistUser.GetValue());
            if (list.Count > 0)
            {
                result = list[0].Value == "1";
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.DomainSyncExistUser.GetValue(),
                    Key = String.Empty,
                    Value = result ? "1" : "0"
                };

                list.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.DomainSyncExistUser.GetValue(), list);
            }

            return result;
        }

        /// <summary>
        /// 设置域同步存在人员
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public bool UpdateDomainSyncExistUser(bool val)
        {
            // No operator id, snapshot or log; the bool is stored as "1" or "0" and true is
            // returned.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.DomainSyncExistUser.GetValue());
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.DomainSyncExistUser.GetValue(),
                    Key = String.Empty,
                };

                info.Add(model);
            }

            info[0].Value = val ? "1" : "0";
            SysConfigDal.Instance.AddOrUpdate(SysConfigType.DomainSyncExistUser.GetValue(), info);

            return result;
        }

        #endregion

        #region 域同步方式
        /// <summary>
        /// 获取域同步类型
        /// </summary>
        /// <returns></returns>
        public bool GetDomainSyncAll()
        {
            // Default is true, saved as "1"; any other stored text reads as false.
            bool result = true;
            var list = SysConfigDal.Instance.GetList(SysConfigType.DomainSyncAll.GetValue());
            if (list.Count > 0)
            {
                result = list[0].Value == "1";
            }
            else
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.DomainSyncAll.GetValue(),
                    Key = String.Empty,
                    Value = result ? "1" : "0"
                };

                list.Add(model);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.DomainSyncAll.GetValue(), list);
            }

            return result;
        }

        /// <summary>
        /// 设置域同步类型
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public bool UpdateDomainSyncAll(bool val)
        {
            // Same shape as UpdateDomainSyncExistUser: no log, the value is stored as "1" or "0",
            // and true is returned.
            bool result = true;
            var info = SysConfigDal.Instance.GetList(SysConfigType.DomainSyncAll.GetValue());
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.DomainSyncAll.GetValue(),
                    Key = String.Empty,
                };

                info.Add(model);
            }

            info[0].Value = val ? "1" : "0";
            SysConfigDal.Instance.AddOrUpdate(SysConfigType.DomainSyncAll.GetValue(), info);

            return result;
        }
        #endregion

        #region 月报表设置

        /// <summary>
        /// Reads the row keyed by the enum name MeterReadingDay rather than an empty key, which
        /// lets it share its config type with the MonthCheck row written by
        /// UpdateMeterReadingMonthDay. Default day is 1, saved on first read; the stored text is
        /// parsed with int.Parse.
        /// </summary>
        public int GetMeterReadingDay()
        {
            int retDay = 1;
            var config = SysConfigDal.Instance.GetList((int)SysConfigType.MeterReadingDay, SysConfigType.MeterReadingDay.ToString());
            if (config.Count == 0)
            {
                var sysconfig = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.MeterReadingDay.GetValue(),
                    Key = SysConfigType.MeterReadingDay.ToString(),
                    Value = retDay.ToString()
                };
                config.Add(sysconfig);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.MeterReadingDay.GetValue(), config);
            }
            else
            {
                retDay = int.Parse(config[0].Value);
            }
            return retDay;
        }

        /// <summary>
        /// Sends a new one-row list without loading the stored row or setting an Id, so matching it
        /// to an existing row is left to AddOrUpdate; dayofmonth is not range-checked. The log,
        /// with null as old data, is written only when rows were affected, and that same test is
        /// the result.
        /// </summary>
        public bool UpdateMeterReadingDay(int dayofmonth, int userid)
        {
            var config = new List<SysConfigDalModel>();
            var sysconfig = new SysConfigDalModel()
            {
                SysConfigType = SysConfigType.MeterReadingDay.GetValue(),
                Key = SysConfigType.MeterReadingDay.ToString(),
                Value = dayofmonth.ToString()
            };
            config.Add(sysconfig);
            int c = SysConfigDal.Instance.AddOrUpdate(SysConfigType.MeterReadingDay.GetValue(), config);
            if (c>0)
            {
                var logMsg = string.Format("抄表日设置为:{0}", dayofmonth);
                OperationLogBll.Instance.Add(userid, OperationLogType.AccreditSetColorAuthSet, logMsg, null, config);
            }
            return c>0;
        }

        /// <summary>
        /// Fills MeterReadingDay through GetMeterReadingDay, which may seed the default, and
        /// returns null when no MonthCheck row exists. Otherwise the stored text goes through
        /// DateTime.Parse, which throws if the text cannot be read as a date. Text written by
        /// UpdateMeterReadingMonthDay parses to midnight of that day.
        /// </summary>
        public DateTime? MeterReadingMonthCheck(out int MeterReadingDay)
        {
            MeterReadingDay = this.GetMeterReadingDay();

            var config = SysConfigDal.Instance.GetList((int)SysConfigType.MeterReadingDay, "MonthCheck");
            if (config.Count==0)
            {
                return null;
            }
            else
            {
                return  DateTime.Parse(config[0].Value);
            }
        }

        /// <summary>
        /// Stores only the date part as yyyy-MM-dd, so the time of date is dropped. No log is
        /// written, and the result is whether AddOrUpdate affected any row.
        /// </summary>
        public bool UpdateMeterReadingMonthDay(DateTime date)
        {
            List<SysConfigDalModel> configList = new List<SysConfigDalModel>();
            configList.Add(new SysConfigDalModel() { Key = "MonthCheck", SysConfigType = (int)SysConfigType.MeterReadingDay, Value = date.ToString("yyyy-MM-dd") });
            return SysConfigDal.Instance.AddOrUpdate((int)SysConfigType.MeterReadingDay, configList) > 0;
        }

        #endregion

        #region 报表自动发送设置
        /// <summary>
        /// Reads the first ReportSendConfig row, whatever its key. On an empty store it saves "1"
        /// under the enum name and returns the model as constructed; from the next call on,
        /// IsAutoSend is read from that row as 1.
        /// </summary>
        public ReportSendConfigModel GetReportSendConfig()
        {
            ReportSendConfigModel result = new ReportSendConfigModel();
            var config = SysConfigDal.Instance.GetList((int)SysConfigType.ReportSendConfig);
            if (config.Count == 0)
            {
                var sysconfig = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ReportSendConfig.GetValue(),
                    Key = SysConfigType.ReportSendConfig.ToString(),
                    Value = (1).ToString()
                };
                config.Add(sysconfig);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.ReportSendConfig.GetValue(), config);
            }
            else
            {
                result.IsAutoSend = Int32.Parse(config[0].Value);
            }
            return result;
        }

        /// <summary>
        /// Writes a fresh row under the enum name with IsAutoSend as text; the log shows yes only
        /// when IsAutoSend is 1 and no for every other value.
        /// </summary>
        public bool UpdateReportSendConfig(ReportSendConfigModel model)
        {
            List<SysConfigDalModel> configList = new List<SysConfigDalModel>();
            var sconfig = new SysConfigDalModel()
            {
                SysConfigType = SysConfigType.ReportSendConfig.GetValue(),
                Key = SysConfigType.ReportSendConfig.ToString(),
                Value = model.IsAutoSend.ToString()
            };
            configList.Add(sconfig);
            int c = SysConfigDal.Instance.AddOrUpdate(SysConfigType.ReportSendConfig.GetValue(), configList);
            if (c > 0)
            {
                OperationLogBll.Instance.Add(model.OperationId, OperationLogType.SysConfigSet,
                   string.Format("修改报表发送配置【是否发送：{0}】",model.IsAutoSend==1?"是":"否"));

            }
            return c > 0;
        }
        #endregion

        #region 限量-用户限量设置 部门限量设置

        /// <summary>
        /// Writes PeriodType, BeginMonth, SendDay and IsOpen as four keyed rows under
        /// DepartDepartResetPeriod, without range checks. When AddOrUpdate reports a change, the
        /// DepartmentUpdateDate row is blanked through ClearLastUpdateDepartmentDate. The log entry
        /// and the true result happen whether or not anything was saved.
        /// </summary>
        public bool AddorUpdateDepartDepartResetPeriod(UserReportSetModel set)
        {
            var info = new List<SysConfigDalModel>();
            var sysconfig = new SysConfigDalModel()
            {
                SysConfigType = (int)SysConfigType.DepartDepartResetPeriod,
                Value = set.PeriodType.ToString(),
                Key = "PeriodType"
            };
            info.Add(sysconfig);
            sysconfig = new SysConfigDalModel()
            {
                SysConfigType = (int)SysConfigType.DepartDepartResetPeriod,
                Value = set.BeginMonth.ToString(),
                Key = "BeginMonth"
            };
            info.Add(sysconfig);
            sysconfig = new SysConfigDalModel()
            {
                SysConfigType = (int)SysConfigType.DepartDepartResetPeriod,
                Value = set.SendDay.ToString(),
                Key = "SendDay"
            };
            info.Add(sysconfig);
            sysconfig = new SysConfigDalModel()
            {
                SysConfigType = (int)SysConfigType.DepartDepartResetPeriod,
                Value = set.IsOpen.ToString(),
                Key = "IsOpen"
            };
            info.Add(sysconfig);
            if (SysConfigDal.Instance.AddOrUpdate((int)SysConfigType.DepartDepartResetPeriod, info) > 0)
            {
                this.ClearLastUpdateDepartmentDate();
            }
            OperationLogBll.Instance.Add(set.OperationId, OperationLogType.DepartResetSet, "修改限量重置参数", null, set);
            return true;
        }

        public UserReportSetModel GetDepartResetPeriod()
        {
            // Reads each of the four keys separately, with defaults for absent rows:
            // PeriodType.Month, BeginMonth 0, SendDay 1 and IsOpen 0.
            var info = SysConfigDal.Instance.GetList((int)SysConfigType.DepartDepartResetPeriod);
            UserReportSetModel model = new UserReportSetModel();
            var perioedType = info.FirstOrDefault(s => s.Key == "PeriodType");
            if (perioedType == null)
            {
                model.PeriodType = (int)PeriodType.Month;
            }
            else
            {
                int pt = 0;
                // Int32.TryParse sets its out value to 0 when parsing fails, so an unparseable row
                // reads as 0 here and for BeginMonth.
                Int32.TryParse(perioedType.Value, out pt);
                model.PeriodType = pt;
            }

            var beginMonth = info.FirstOrDefault(s => s.Key == "BeginMonth");
            if (beginMonth == null)
            {
                model.BeginMonth = 0;
            }
            else
            {
                int bm = 0;
                Int32.TryParse(beginMonth.Value, out bm);
                model.BeginMonth = bm;
            }

            var sendDay = info.FirstOrDefault(s => s.Key == "SendDay");
            if (sendDay == null)
            {
                model.SendDay = 1;
            }
            else
            {
                // The initial 1 does not survive a failed parse. TryParse overwrites sd with 0, so
                // a SendDay row holding "x" reads as 0, while an absent row reads as 1.
                int sd = 1;
                Int32.TryParse(sendDay.Value, out sd);
                model.SendDay = sd;
            }

            var idopen = info.FirstOrDefault(s => s.Key == "IsOpen");
            if (idopen == null)
            {
                model.IsOpen = 0;
            }
            else
            {
                int io = 0;
                // Here the result is assigned only on success, so an unparseable IsOpen row leaves
                // the value the new model was constructed with.
                if (Int32.TryParse(idopen.Value, out io))
                {
                    model.IsOpen = io;
                }
            }
            return model;
        }

        /// <summary>
        /// Creates the DepartmentUpdateDate row with an empty key if needed, sets the first row's
        /// Value to an empty string and saves, so GetLastUpdateDepartmentDate returns an empty
        /// string afterwards.
        /// </summary>
        public void ClearLastUpdateDepartmentDate()
        {
            var config = SysConfigDal.Instance.GetList((int)SysConfigType.DepartmentUpdateDate);
            if (config.Count == 0)
            {
                SysConfigDalModel _spmodel = new SysConfigDalModel()
                {
                    SysConfigType = (int)SysConfigType.DepartmentUpdateDate,
                    Key = String.Empty,
                    Value = String.Empty
                };
                config.Add(_spmodel);
            }
            config[0].Value = String.Empty;
            SysConfigDal.Instance.AddOrUpdate((int)SysConfigType.DepartmentUpdateDate, config);
        }

        /// <summary>
        /// When no row exists, a blank row is added to the local list only and never saved, so the
        /// result is an empty string and the store is unchanged. Otherwise the first row's Value is
        /// returned as stored.
        /// </summary>
        public string GetLastUpdateDepartmentDate()
        {
            var config = SysConfigDal.Instance.GetList((int)SysConfigType.DepartmentUpdateDate);
            if (config.Count == 0)
            {
                SysConfigDalModel _spmodel = new SysConfigDalModel()
                {
                    SysConfigType = (int)SysConfigType.DepartmentUpdateDate,
                    Key = String.Empty,
                    Value = String.Empty
                };
                config.Add(_spmodel);
            }
            return config[0].Value;
        }
         
        #endregion

        #region 预警邮箱-获取发送结果预警通知 

        /// <summary>
        /// Returns the first row's Value, or an empty string when no row exists; no default row is
        /// saved.
        /// </summary>
        public string GetPrintResultWarningMail()
        {
            var result = "";
            var info = SysConfigDal.Instance.GetList(SysConfigType.PrintResultWarningMail.GetValue());
            if (info.Count > 0)
            {
                result = info[0].Value;

            }
            return result;
        }

        /// <summary>
        /// Stores value as given, including null or empty text, and returns true in every case. The
        /// log is written only when AddOrUpdate reports a change, with the new text appended to a
        /// fixed message.
        /// </summary>
        public bool UpdatePrintResultWarningMail(int opUserId, string value)
        {
            var info = SysConfigDal.Instance.GetList(SysConfigType.PrintResultWarningMail.GetValue());
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.PrintResultWarningMail.GetValue(),
                    Key = String.Empty
                };
                info.Add(model);
            }
            info[0].Value = value;
            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.PrintResultWarningMail.GetValue(), info) > 0)
            {
                OperationLogBll.Instance.Add(opUserId, OperationLogType.SystemSetEdit, "更新预警邮箱：" + value); 
            }

            return true;
        }

        #endregion
         
        #region 限量-获取限量类型限量预警类型设置
        /// <summary>
        /// 获取限量类型限量预警 0：关闭限量功能，1：用户，2：部门限量
        /// </summary>
        /// <returns></returns>
        public LimitedConfigModel GetLimitedConfig()
        {
            // Reads the first LimitedType row, whatever its key. With no row the type is 0;
            // otherwise the text goes through Int32.Parse, which throws on non-numeric text. No
            // default row is saved.
            LimitedConfigModel info = new LimitedConfigModel();

            var config = SysConfigDal.Instance.GetList((int)SysConfigType.LimitedType);
            if (config.Count == 0)
            {
                info.LimitedType = 0;
            }
            else
            { 
                info.LimitedType = Int32.Parse(config[0].Value);
            }

            return info;

        }
        /// <summary>
        /// 设置限量类型限量预警 0：关闭限量功能，1：用户，2：部门限量
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateLimitedConfig(LimitedConfigModel model)
        {

            // Writes a fresh row keyed by the enum name, with no range check; the log and the true
            // result follow whatever AddOrUpdate returns.
            List<SysConfigDalModel> listConfig = new List<SysConfigDalModel>();
            var sconfig = new SysConfigDalModel()
            {
                SysConfigType = (int)SysConfigType.LimitedType,
                Key = SysConfigType.LimitedType.ToString(),
                Value = model.LimitedType.ToString()
            };
            listConfig.Add(sconfig);
            SysConfigDal.Instance.AddOrUpdate((int)SysConfigType.LimitedType, listConfig);
            string lt = "用户限量";
            // The log label is the department text only when LimitedType is 1, and the user text
            // for every other value, including 0 and 2.
            if (model.LimitedType==1)
            {
                lt = "部门限量";
            }
            OperationLogBll.Instance.Add(model.OperationId, OperationLogType.SysConfigSet, "修改限量类型：" + lt);


            return true;

        }

        #endregion

        #region 水印 名单设置


        #region 水印类型 名单类型设置
        /// <summary>
        /// 获取水印名单类型
        /// </summary>
        public int GetWaterMarkListType()
        {
            // Default list type is WatchListType.Email, saved on first read, whereas the
            // office-copy list defaults to BlackList.
            int authIndex = WatchListTypeExtension.GetValue(WatchListType.Email);
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.WaterMarkListType.GetValue());
            if (conifg.Count > 0)
            {
                authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel colorSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.WaterMarkListType.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };
               
                conifg.Add(colorSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.WaterMarkListType.GetValue(), conifg);
            }

            return authIndex;
        }
        /// <summary>
        /// 更新水印名单类型类型
        /// </summary>
        public bool UpdateWaterMarkListType(int value)
        {
            bool result = true;
            // WatchListType.None and non-members are refused with false; accepted values are
            // stored without a snapshot or log.
            if (value == WatchListTypeExtension.GetValue(WatchListType.None)
                || !Enum.IsDefined(typeof(WatchListType), value))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.WaterMarkListType.GetValue());
            if (info.Count == 0)
            {
                SysConfigDalModel sysinfo = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.WaterMarkListType.GetValue(),
                    Key = String.Empty
                };
                info.Add(sysinfo);
            }
            info[0].Value = value.ToString();
            SysConfigDal.Instance.AddOrUpdate(SysConfigType.WaterMarkListType.GetValue(), info);

            return result;
        }
        #endregion
      
        #region 水印类型 名单类型设置内容
        /// <summary>
        /// 获取水印名单类型内容
        /// </summary>
        public int GetWaterMarkContentType()
        {
            // Default content type is ListContentType.WorkNumberList, saved as text on first read.
            int authIndex = ListContentTypeExtension.GetValue(ListContentType.WorkNumberList);
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.WaterMarkListContentType.GetValue());
            if (conifg.Count > 0)
            {
                authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel colorSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.WaterMarkListContentType.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };
                conifg.Add(colorSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.WaterMarkListContentType.GetValue(), conifg);
            }

            return authIndex;
        }
        /// <summary>
        ///更新水印名单类型内容
        /// </summary>
        public bool UpdateWaterMarkContentType(int value)
        {
            bool result = true;
            // ListContentType.Null and non-members are refused. There is no log, and true is
            // returned once a value passes the check.
            if (value == ListContentTypeExtension.GetValue(ListContentType.Null)
                || !Enum.IsDefined(typeof(ListContentType), value))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.WaterMarkListContentType.GetValue());
            if (info.Count == 0)
            {
                SysConfigDalModel sysinfo = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.WaterMarkListContentType.GetValue(),
                    Key = String.Empty
                };
                info.Add(sysinfo);
            }
            info[0].Value = value.ToString();
            SysConfigDal.Instance.AddOrUpdate(SysConfigType.WaterMarkListContentType.GetValue(), info);
             
            return result;
        }
        #endregion


        #endregion


        #region 系统复印权限
        /// <summary>
        /// 获取系统彩色复印权限
        /// </summary>
        public int GetCCopyAuth()
        {
            // Default is CCopyAuth.Allowed, saved on first read; the stored text is parsed with
            // Int32.Parse.
            int authIndex = CCopyAuthExtension.GetValue(CCopyAuth.Allowed);
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.CCopyAuth.GetValue());
            if (conifg.Count > 0)
            {
                authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel colorSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.CCopyAuth.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };

                conifg.Add(colorSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.CCopyAuth.GetValue(), conifg);
            }

            return authIndex;
        }
        /// <summary>
        /// 更新系统彩色复印权限设置
        /// </summary>
        public bool UpdateCCopyAuth(int value, int userid = 0)
        {
            bool result = true;
            // Department and Personal are CCopyAuth members but are refused at system level,
            // together with any non-member; these return false with nothing written.
            if (value == CCopyAuthExtension.GetValue(CCopyAuth.Department)
                || value == CCopyAuthExtension.GetValue(CCopyAuth.Personal)
                || !Enum.IsDefined(typeof(CCopyAuth), value))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.CCopyAuth.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.CCopyAuth.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }
            info[0].Value = value.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.CCopyAuth.GetValue(), info) > 0)
            {
                string logContent = string.Format("系统彩复权限设置为：{0}", ((CCopyAuth)value).GetText("zh"));
                OperationLogBll.Instance.Add(userid, OperationLogType.SystemCCopyAuth, logContent, originModel, info);
            }

            return result;
        }
        /// <summary>
        /// 获取系统复印权限
        /// </summary>
        public int GetCopyAuth()
        {
            // Default is PermissionsType.On, saved on first read; GetScanAuth uses the same
            // default for scanning.
            int authIndex = PermissionsTypeExtension.GetValue(PermissionsType.On);
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.CopyAuth.GetValue());
            if (conifg.Count > 0)
            {
                authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel colorSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.CopyAuth.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };

                conifg.Add(colorSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.CopyAuth.GetValue(), conifg);
            }

            return authIndex;
        }
        /// <summary>
        /// 更新系统复印权限设置
        /// </summary>
        public bool UpdateCopyAuth(int value, int userid = 0)
        {
            bool result = true;
            // PermissionsType.Warning and non-members are refused; every other member is stored
            // and logged under SystemCopyAuth.
            if (value == PermissionsTypeExtension.GetValue(PermissionsType.Warning)
                || !Enum.IsDefined(typeof(PermissionsType), value))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.CopyAuth.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.CopyAuth.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }
            info[0].Value = value.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.CopyAuth.GetValue(), info) > 0)
            {
                string logContent = string.Format("系统复印权限设置为：{0}", ((PermissionsType)value).GetText("zh"));
                OperationLogBll.Instance.Add(userid, OperationLogType.SystemCopyAuth, logContent, originModel, info);
            }

            return result;
        }
        #endregion

        #region 系统扫描权限
        /// <summary>
        /// 获取系统扫描权限
        /// </summary>
        public int GetScanAuth()
        {
            // Same default as GetCopyAuth, PermissionsType.On, stored under the ScanAuth type.
            int authIndex = PermissionsTypeExtension.GetValue(PermissionsType.On);
            var conifg = SysConfigDal.Instance.GetList(SysConfigType.ScanAuth.GetValue());
            if (conifg.Count > 0)
            {
                authIndex = Int32.Parse(conifg[0].Value);
            }
            else
            {
                SysConfigDalModel colorSet = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ScanAuth.GetValue(),
                    Key = String.Empty,
                    Value = authIndex.ToString()
                };

                conifg.Add(colorSet);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.ScanAuth.GetValue(), conifg);
            }

            return authIndex;
        }
        /// <summary>
        /// 更新系统扫描权限设置
        /// </summary>
        public bool UpdateScanAuth(int value, int userid = 0)
        {
            bool result = true;
            // Same rule as UpdateCopyAuth: Warning and non-members return false, and other members
            // are stored and logged under SystemScanAuth.
            if (value == PermissionsTypeExtension.GetValue(PermissionsType.Warning)
                || !Enum.IsDefined(typeof(PermissionsType), value))
            {
                return false;
            }
            var info = SysConfigDal.Instance.GetList(SysConfigType.ScanAuth.GetValue());
            var originModel = CopyRows(info);
            if (info.Count == 0)
            {
                SysConfigDalModel model = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.ScanAuth.GetValue(),
                    Key = String.Empty
                };

                info.Add(model);
            }
            info[0].Value = value.ToString();

            if (SysConfigDal.Instance.AddOrUpdate(SysConfigType.ScanAuth.GetValue(), info) > 0)
            {
                string logContent = string.Format("系统扫描权限设置为：{0}", ((PermissionsType)value).GetText("zh"));
                OperationLogBll.Instance.Add(userid, OperationLogType.SystemScanAuth, logContent, originModel, info);
            }

            return result;
        }
        #endregion

        /// <summary>
        /// A copy of the stored rows, kept as the operation log's old data before they are changed.
        /// </summary>
        private static List<SysConfigDalModel> CopyRows(List<SysConfigDalModel> rows)
        {
            // New objects are built so that a caller changing info[0].Value afterwards does not
            // change the snapshot; passing the same objects as both old and new data would show
            // the new value in both.
            return rows.Select(q => new SysConfigDalModel() { Id = q.Id, SysConfigType = q.SysConfigType, Key = q.Key, Value = q.Value }).ToList();
        }
    }
}
