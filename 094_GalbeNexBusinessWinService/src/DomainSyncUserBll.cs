/*
 * Runs a background loop that, once per calendar day and only when enabled in system config,
 * copies Active Directory accounts into the local user table and deletes domain users no longer
 * found in any configured domain. Start queues Exec on the thread pool. Exec waits, then keeps
 * calling Update, which needs a valid licence and a database lock before it walks each domain's
 * directory tree through GetChildren and the recursive Sync. GetChildren turns each user entry
 * into a DomainUserModel and passes it to AddUser, and returns non-user entries so the walk can go
 * deeper. Instance fields such as isAdd, isSyncExist, licenceModel and the department cache are
 * set at the start of each Update run and read by these helpers during it.
 */
using CSR.ActiveDirectory;
using CSR.Logs;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Logs.DTO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GalbeNex.Business.WinService
{ 
    /// <summary>
    /// 功 能: AD域同步 类
    /// 类 名: DomainSyncUserBll    
    /// </summary>
    public class DomainSyncUserBll : BaseBll
    {
        /// <summary>
        /// Single shared instance; the constructor is private, so every caller shares the flags and
        /// caches below.
        /// </summary>
        public static readonly DomainSyncUserBll Instance = new DomainSyncUserBll();
        private DomainSyncUserBll() { }

        #region property

        /// <summary>
        /// Object class names passed to ADDomain.Search as classes to leave out. GetChildren copies
        /// this list and may add "user" to the copy, so the shared list stays unchanged.
        /// </summary>
        private static readonly List<string> noSearch = new List<string>() { "infrastructureUpdate", "msDS-QuotaContainer", "lostAndFound", "foreignSecurityPrincipal", "nTFRSSubscriptions", "rIDSet", "msDFSR-LocalSettings" };
        /// <summary>
        /// Entry names passed to Search, alongside noSearch, as names to leave out.
        /// </summary>
        private static readonly List<string> noName = new List<string>() { "Program Data", "System" };
        /// <summary>
        /// Base attributes requested on every search. GetChildren and Update read "department" and
        /// "distinguishedname" from the results when building department paths. GetSearchProperties
        /// appends the configured field names to a copy of this list.
        /// </summary>
        private static readonly List<string> properties = new List<string>() { "objectclass", "objectguid", "adspath", "name", "samaccountname", "department", "distinguishedname" };

        /// <summary>
        /// Loop flag for Exec; Start sets it and Stop clears it, and Exec checks it only between
        /// cycles.
        /// </summary>
        private bool isStart = false;
        /// <summary>
        /// Per-run cache from department path string to department id. Update builds it before the
        /// traversal and sets it to null afterwards, so AddUser must only run inside Update.
        /// </summary>
        private Dictionary<string, Int32?> dicDepartment;
        /// <summary>
        /// Filled by GetLicence; AddUser compares the local user count against its AuthUserCount.
        /// </summary>
        private LicenceModel licenceModel;
        /// <summary>
        /// Limits the over-limit warning email to one send between GetLicence calls, which reset
        /// it.
        /// </summary>
        private bool isSend = false;
        private bool isSyncAllUser = false;//true 查找所有用户；false只匹配用户，新建用户
        private bool isSyncExist = false;//false：不同步域中存在此账号的用户信息（姓名、邮箱等）,true：同步
        /// <summary>
        /// Cleared by AddUser when the licence limit is reached. GetChildren, Sync and Update check
        /// it to stop the traversal early. Update sets it back to true at the start of each run.
        /// </summary>
        private bool isAdd = true;

        #endregion

        /// <summary>
        /// Reads the licence-error switch from config; it is true when the first stored row's Value
        /// is "1". With no row it defaults to true and saves that default as a new row. AddUser
        /// uses it to decide whether to log and mail the over-limit warning.
        /// </summary>
        public bool GetLicenseError()
        {
            bool isError = true;
            List<SysConfigDalModel> ls = SysConfigDal.Instance.GetList(SysConfigType.授权错误信息.GetValue());
            if (ls.Count > 0)
            {
                isError = ls[0].Value == "1";
            }
            else
            {
                SysConfigDalModel dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.授权错误信息.GetValue(),
                    Key = string.Empty,
                    Value = isError ? "1" : "0"
                };
                ls.Add(dalModel);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.授权错误信息.GetValue(), ls);
            }
            return isError;
        }

        public void Start()
        {
            // The flag is set before the work item is queued, so the loop condition is already
            // true when the worker starts.
            isStart = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(Exec));
        }
        public void Stop()
        {
            // Only clears the flag. A running Exec finishes its current sleep or cycle and exits
            // at the next loop check.
            isStart = false;
        }

        private void Exec(object obj)
        {
            // Initial delay of 60 * 10 * 1000 = 600,000 ms, i.e. ten minutes, before the first
            // check.
            Thread.Sleep(60 * 10 * 1000);
            while (isStart)
            {
                // An exception from reading config or from Update is logged here, so one failing
                // cycle does not end the loop.
                try
                {
                    bool isOpen = GetOpenDomainSync();
                    if (isOpen)
                    {
                        Update();
                    }
                }
                catch (Exception ex)
                {
                    LogUtils.Error("【DomainSyncUserBll.Exec】", ex);
                }
                // The configured interval is multiplied by 60,000 to get milliseconds; a value of
                // 30 sleeps 1,800,000 ms between checks. Update skips days already done, so most
                // cycles only compare the stored date.
                System.Threading.Thread.Sleep(ConfigUtils.UpdateDomainSyncInterval * 60 * 1000);
            }
        }

        /// <summary>
        /// 获取是否打开域数据同步
        /// </summary>
        /// <returns></returns>
        private bool GetOpenDomainSync()
        {
            // Master switch: only a first-row Value of "1" turns the sync on. A missing row is
            // created as "0", so the sync stays off until it is configured.
            bool isOpen = false;
            List<SysConfigDalModel> ls = SysConfigDal.Instance.GetList(SysConfigType.开启域数据同步.GetValue());
            if (ls.Count > 0)
            {
                isOpen = ls[0].Value == "1";
            }
            else
            {
                SysConfigDalModel dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.开启域数据同步.GetValue(),
                    Key = string.Empty,
                    Value = isOpen ? "1" : "0"
                };
                ls.Add(dalModel);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.开启域数据同步.GetValue(), ls);
            }
            return isOpen;
        }

        /// <summary>
        /// 同步配置的字段
        /// </summary>
        /// <returns></returns>
        public DomainFieldModel GetDomainField()
        {
            // Builds the field mapping from the AD field-matching config rows, looked up by Key.
            // Each missing key gets a default row, which is appended to ls and counted. The
            // defaults are DomainDepartmentType 本地, AccountField "samaccountname", NameField
            // "name", empty MailField and CardNoField, and Department x域.
            DomainFieldModel vm = new DomainFieldModel();
            List<SysConfigDalModel> ls = SysConfigDal.Instance.GetList(SysConfigTypeExtension.GetValue(SysConfigType.AD域字段匹配));
            var count = 0;
            #region 数据初始化
            var dalModel = ls.Find(q => q.Key == "DomainDepartmentType");
            if (dalModel == null)
            {
                count++;
                dalModel = new SysConfigDalModel() { SysConfigType = SysConfigTypeExtension.GetValue(SysConfigType.AD域字段匹配), Key = "DomainDepartmentType", Value = DomainDepartmentType.本地.GetValue().ToString() };
                ls.Add(dalModel);
            }
            // int.Parse throws if the stored value is not an integer, and the exception goes to
            // the caller.
            vm.DomainDepartmentType = int.Parse(dalModel.Value);

            dalModel = ls.Find(q => q.Key == "AccountField");
            if (dalModel == null)
            {
                count++;
                dalModel = new SysConfigDalModel() { SysConfigType = SysConfigTypeExtension.GetValue(SysConfigType.AD域字段匹配), Key = "AccountField", Value = "samaccountname" };
                ls.Add(dalModel);
            }
            vm.AccountField = dalModel.Value;
            dalModel = ls.Find(q => q.Key == "NameField");
            if (dalModel == null)
            {
                count++;
                dalModel = new SysConfigDalModel() { SysConfigType = SysConfigTypeExtension.GetValue(SysConfigType.AD域字段匹配), Key = "NameField", Value = "name" };
                ls.Add(dalModel);
            }
            vm.NameField = dalModel.Value;
            dalModel = ls.Find(q => q.Key == "MailField");
            if (dalModel == null)
            {
                count++;
                // With the empty default, GetSearchProperties adds no mail attribute to the
                // search.
                dalModel = new SysConfigDalModel() { SysConfigType = SysConfigTypeExtension.GetValue(SysConfigType.AD域字段匹配), Key = "MailField", Value = "" };
                ls.Add(dalModel);
            }
            vm.MailField = dalModel.Value;
            dalModel = ls.Find(q => q.Key == "CardNoField");
            if (dalModel == null)
            {
                count++;
                dalModel = new SysConfigDalModel() { SysConfigType = SysConfigTypeExtension.GetValue(SysConfigType.AD域字段匹配), Key = "CardNoField", Value = "" };
                ls.Add(dalModel);
            }
            vm.CardNoField = dalModel.Value;


            dalModel = ls.Find(q => q.Key == "Department");
            if (dalModel == null)
            {
                count++;
                dalModel = new SysConfigDalModel() { SysConfigType = SysConfigTypeExtension.GetValue(SysConfigType.AD域字段匹配), Key = "Department", Value = DomainDepartmentType.x域.GetValue().ToString() };
                ls.Add(dalModel);
            }
            vm.Department = int.Parse(dalModel.Value);
            #endregion

            // All rows are written back only when at least one default was added, so a complete
            // configuration causes no write.
            if (count > 0)
            {
                SysConfigDal.Instance.AddOrUpdate(SysConfigTypeExtension.GetValue(SysConfigType.AD域字段匹配), ls);
            }
            return vm;

        }

        /// <summary>
        /// 获取AD域同步是否同步已存在用户
        /// </summary>
        /// <returns></returns>
        private bool GetDomainSyncExistUser()
        {
            // Decides whether accounts already present locally are refreshed from AD; Update
            // stores the result in isSyncExist. It defaults to false and saves "0" when no row
            // exists.
            bool isAll = false;
            List<SysConfigDalModel> ls = SysConfigDal.Instance.GetList(SysConfigType.同步已存在用户.GetValue());
            if (ls.Count > 0)
            {
                isAll = ls[0].Value == "1";
            }
            else
            {
                SysConfigDalModel dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.同步已存在用户.GetValue(),
                    Key = string.Empty,
                    Value = isAll ? "1" : "0"
                };
                ls.Add(dalModel);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.同步已存在用户.GetValue(), ls);
            }
            return isAll;
        }

        /// <summary>
        /// Global-sync switch, which Update stores in isSyncAllUser and passes as isSyncUser for
        /// each domain's first listing. Unlike the other switches it defaults to true, and it saves
        /// "1" when no row exists.
        /// </summary>
        private bool GetDomainSyncAll()
        {
            bool isAll = true;
            List<SysConfigDalModel> ls = SysConfigDal.Instance.GetList(SysConfigType.全局同步.GetValue());
            if (ls.Count > 0)
            {
                isAll = ls[0].Value == "1";
            }
            else
            {
                SysConfigDalModel dalModel = new SysConfigDalModel()
                {
                    SysConfigType = SysConfigType.全局同步.GetValue(),
                    Key = string.Empty,
                    Value = isAll ? "1" : "0"
                };
                ls.Add(dalModel);
                SysConfigDal.Instance.AddOrUpdate(SysConfigType.全局同步.GetValue(), ls);
            }
            return isAll;
        }

        /// <summary>
        /// Returns a copy of the base property list plus any configured field names not already in
        /// it, compared ignoring case. For example, AccountField "sAMAccountName" adds nothing,
        /// while MailField "mail" is appended. Null or empty names are skipped.
        /// </summary>
        private List<string> GetSearchProperties(DomainFieldModel vm)
        {
            List<string> ls = new List<string>(properties);
            if (!string.IsNullOrEmpty(vm.AccountField) && !ls.Contains(vm.AccountField, StringComparer.OrdinalIgnoreCase)) { ls.Add(vm.AccountField); }
            if (!string.IsNullOrEmpty(vm.CardNoField) && !ls.Contains(vm.CardNoField, StringComparer.OrdinalIgnoreCase)) { ls.Add(vm.CardNoField); }
            if (!string.IsNullOrEmpty(vm.MailField) && !ls.Contains(vm.MailField, StringComparer.OrdinalIgnoreCase)) { ls.Add(vm.MailField); }
            if (!string.IsNullOrEmpty(vm.NameField) && !ls.Contains(vm.NameField, StringComparer.OrdinalIgnoreCase)) { ls.Add(vm.NameField); }
            return ls;
        }

        /// <summary>
        /// Lists one directory level under vm.Path for one domain. When isSyncUser is true, user
        /// entries are converted and saved through AddUser. Non-user entries are returned so Sync
        /// can go deeper. Returns an empty list when the domain id is not found.
        /// </summary>
        private List<DomainDirectoryModel> GetChildren(DomainSearchParamModel vm, bool isSyncUser)
        {
            List<DomainDirectoryModel> ls = new List<DomainDirectoryModel>();
            // Loads the field mapping when the caller gave none; Update and Sync both pass one.
            if (vm.Fields == null)
            {
                vm.Fields = GetDomainField();
            }
            DomainInfoDalModel di = DomainInfoDal.Instance.Get(vm.DomainId);
            if (di != null)
            {
                ADDomain domain = new ADDomain(di.Domain, di.Account, EncryptUtils.Decrypt(di.Password));
                domain.ErrorCall = ex => LogUtils.Error("【ADDomain】", ex);
                // FindAll with an always-true predicate makes a new list, so adding "user" below
                // does not change the static list for later calls.
                var noSearch1 = noSearch.FindAll(q => true);
                if (!isSyncUser)
                {
                    noSearch1.Add("user");
                }
                // A null result from Search is treated as an empty listing.
                List<ADInfoModel> infoModels = domain.Search(vm.Path, noSearch1, noName, GetSearchProperties(vm.Fields)) ?? new List<ADInfoModel>();
                foreach (var m in infoModels)
                {
                    // Class name comparison ignores case.
                    var isUser = string.Compare(m.SchemaClassName, "user", true) == 0;
                    if (isSyncUser && isUser)
                    {
                        // An entry without the configured account attribute cannot be matched to a
                        // local account, so it is disposed and skipped.
                        if (!m.Properties.Contains(vm.Fields.AccountField))
                        {
                            m.Dispose();
                            continue;
                        }
                        var account = m.Properties[vm.Fields.AccountField];
                        var vmU = new DomainUserModel() { Account = account, CardNo = string.Empty, Department = "", Mail = string.Empty, Name = string.Empty, DomainId = di.Id };
                        if (m.Properties.Contains(vm.Fields.NameField))
                        {
                            vmU.Name = m.Properties[vm.Fields.NameField];
                        }
                        if (m.Properties.Contains(vm.Fields.MailField))
                        {
                            vmU.Mail = m.Properties[vm.Fields.MailField];
                        }
                        if (m.Properties.Contains(vm.Fields.CardNoField))
                        {
                            vmU.CardNo = m.Properties[vm.Fields.CardNoField];
                        }
                        // Department starts as the domain name. In 域 mode the entry's department
                        // attribute replaces it when present. In 本地 mode the OU path is appended.
                        // Any other mode keeps just the domain name.
                        vmU.Department = di.Domain;
                        if (vm.Fields.DomainDepartmentType == DomainDepartmentType.域.GetValue())
                        {
                            if (m.Properties.Contains("department"))
                            {
                                vmU.Department = m.Properties["department"];
                            }
                        }
                        else if (vm.Fields.DomainDepartmentType == DomainDepartmentType.本地.GetValue())
                        {
                            if (m.Properties.Contains("distinguishedname"))
                            {
                                // Builds a path from the distinguished name. The components are
                                // reversed so the outermost OU comes first, and each one
                                // containing "OU=" adds the text after it. For DN
                                // "CN=Ann,OU=Sales,OU=East,DC=corp,DC=local" on domain
                                // "corp.local" the result is "corp.local/East/Sales".
                                var arr = (m.Properties["distinguishedname"] ?? "").Split(',');
                                if (arr != null && arr.Length > 0)
                                {
                                    Array.Reverse(arr);
                                    foreach (var p in arr)
                                    {
                                        if (!string.IsNullOrEmpty(p))
                                        {
                                            var index = p.IndexOf("OU=", StringComparison.OrdinalIgnoreCase);
                                            if (index >= 0)
                                            {
                                                vmU.Department += "/" + p.Substring(index + 3);
                                            }
                                        }
                                    }
                                }
                                if (!string.IsNullOrEmpty(vmU.Department))
                                {
                                    // When Department is 1, the department attribute is also
                                    // appended, with backslashes turned into slashes and doubled
                                    // slashes collapsed, so "HQ\Team" adds "/HQ/Team".
                                    if (vm.Fields.Department == 1)
                                    {
                                        var y = m.Properties["department"];
                                        if (!string.IsNullOrEmpty(y))
                                        {
                                            if (y.Contains("\\\\"))
                                                y = y.Replace("\\\\", "/");
                                            if (y.Contains("\\"))
                                                y = y.Replace("\\", "/");
                                            if (y.Contains("//"))
                                                y = y.Replace("//", "/");
                                            vmU.Department += "/" + y;
                                        }
                                    }
                                    // Trim drops leading and trailing slashes, such as those left
                                    // when the starting domain name is empty.
                                    vmU.Department = vmU.Department.Trim('/');
                                }
                            }
                        }
                        // AddUser reports a reached licence limit by clearing isAdd, which is
                        // checked right after and ends this level's loop.
                        AddUser(vmU, false);
                        if (!isAdd)//授权数不够
                        {
                            break;
                        }
                    }

                    if (!isUser)
                    {
                        // Each non-user entry is returned with Checked set to isSyncUser, so Sync
                        // carries the same user-sync choice down the tree.
                        var m1 = new DomainDirectoryModel() { Name = m.Name, Path = m.Path, SchemaClassName = m.SchemaClassName, ObjectGuid = m.Guid.ToString(), Properties = new List<KeyValueModel>(), Checked = isSyncUser };
                        ls.Add(m1);
                    }
                    // Each search result is disposed once it has been processed in the loop.
                    m.Dispose();
                }
            }
            return ls;
        }

        /// <summary>
        /// Saves one AD user locally. An account with no existing id counts as new and is refused
        /// once the local user count reaches the licence's AuthUserCount, which clears isAdd. An
        /// existing account skips the limit check. Returns true when AddOrUpdateDomainUser reports
        /// more than zero.
        /// </summary>
        private bool AddUser(DomainUserModel vm, bool isUpdate = false)
        {
            bool b = false;
            if (UserDal.Instance.GetId(vm.Account) == 0)
            {
                int cout = UserDal.Instance.GetCount();
                // With AuthUserCount 100 and 100 local users, the next new account is refused
                // because the check is >=.
                if (cout >= licenceModel.AuthUserCount)
                {
                    isAdd = false;
                    // The warning is logged and mailed only when the licence-error switch is on,
                    // no mail has gone out since the last GetLicence, and an admin email exists.
                    // isSend is set only after a send is queued, so without an address the warning
                    // is logged again for each refused user.
                    if (!isSend && GetLicenseError())
                    {
                        var msg = "用户数量超出授权数量，不能自动同步！";
                        LogUtils.Warn(msg);
                        string email = SendEmailBll.Instance.GetAdminEmail();
                        if (!string.IsNullOrEmpty(email))
                        {
                            SendEmailBll.Instance.SendAsync(email, "系统", "AD域自动同步", msg);
                            isSend = true;
                        }
                    }
                    return b;
                }
            }
            UserDalModel m = new UserDalModel() { Account = vm.Account, Name = vm.Name, CardNo = vm.CardNo, Email = vm.Mail, DomainId = vm.DomainId };
            if (!string.IsNullOrEmpty(vm.Department))
            {
                // Department ids are cached per path string for the run, so each distinct path is
                // resolved through GetFullPathId once.
                if (!dicDepartment.ContainsKey(vm.Department))
                {
                    dicDepartment[vm.Department] = DepartmentDal.Instance.GetFullPathId(vm.Department, vm.DomainId, 1, false);
                }
                m.DepartmentId = dicDepartment[vm.Department];
            }
            // isSyncExist is passed through; AddOrUpdateDomainUser decides what it means for
            // existing accounts.
            b = UserDal.Instance.AddOrUpdateDomainUser(m, isSyncExist) > 0;
            return b;
        }
        /// <summary>
        /// Depth-first walk: lists the children of domainDir, then recurses into each child, using
        /// that child's Checked flag as isSyncUser. It returns as soon as isAdd is cleared, before
        /// or between children.
        /// </summary>
        private void Sync(int domainId, DomainFieldModel fields, DomainDirectoryModel domainDir, bool isSyncUser)
        {
            if (!isAdd)
            {
                return;
            }
            DomainSearchParamModel vm = new DomainSearchParamModel() { DomainId = domainId, Path = domainDir.Path, Fields = fields };
            List<DomainDirectoryModel> infoModels = GetChildren(vm, isSyncUser);
            if (infoModels != null)
            {
                foreach (var m in infoModels)
                {
                    if (!isAdd)
                    {
                        return;
                    }
                    Sync(domainId, fields, m, m.Checked);
                }
            }
        }

        /// <summary>
        /// Fetches the licence from the service; success needs an OK status and non-null data.
        /// isSend is reset on every call, so each run can send one new over-limit warning.
        /// </summary>
        private bool GetLicence()
        {
            bool b = false;
            ResultModel<LicenceModel> result = Get<LicenceModel>("/Service/GetLicence", null, false);
            if (result.Status == ResultStatus.OK.GetValue())
            {
                licenceModel = result.Data;
                b = licenceModel != null;
            }
            isSend = false;
            return b;
        }

        /// <summary>
        /// Does the daily work at most once per calendar day: the stored date string is compared
        /// with today's "yyyy-MM-dd", and nothing runs when they match. It also needs a licence and
        /// the lock. The date is saved only after both passes finish, so a run that fails leaves
        /// the date unchanged and a later cycle tries again.
        /// </summary>
        private void Update()
        {
            // Only the date part is kept, so the comparison below is per calendar day in local
            // time.
            DateTime now = DateTime.Now.Date;
            List<SysConfigDalModel> ls = SysConfigDal.Instance.GetList(SysConfigTypeExtension.GetValue(SysConfigType.AD域数据同步日期));
            if (ls.Count == 0)
            {
                ls.Add(new SysConfigDalModel() { SysConfigType = SysConfigTypeExtension.GetValue(SysConfigType.AD域数据同步日期), Key = string.Empty, Value = string.Empty });
            }

            var old = ls[0].Value;
            // An empty stored date marks a first full sync, which triggers the completion email at
            // the end.
            bool isAll = string.IsNullOrEmpty(old);
            if (old != now.ToString("yyyy-MM-dd"))
            {
                if (GetLicence())
                {
                    // Work happens only when Lock returns true. The lock is taken under this
                    // instance's ConfigUtils.Id with a timeout of DomainSyncUserTimeout times 60;
                    // otherwise the attempt is only logged.
                    if (LockExecStatusDal.Instance.Lock(4, string.Empty, ConfigUtils.DomainSyncUserTimeout * 60, ConfigUtils.Id.ToString()))
                    {
                        try
                        {
                            LogUtils.Debug("【域同步】begin: " + now.ToString("yyyy/MM/dd"));

                            // Reset before the pass so a limit reached on an earlier day does not
                            // block today's run.
                            isAdd = true;

                            //获取所有配置的域DC、User、Pwd
                            List<DomainInfoDalModel> ls1 = DomainInfoDal.Instance.GetList();
                            // Both switches are read again on every run, so config changes apply
                            // on the next daily sync.
                            isSyncExist = GetDomainSyncExistUser();
                            isSyncAllUser = GetDomainSyncAll();

                            DomainFieldModel fields = GetDomainField();
                            DomainSearchParamModel vm = new DomainSearchParamModel() { Path = null, Fields = fields };
                            // Fresh department cache for this run; AddUser, called from
                            // GetChildren, needs it to be non-null.
                            dicDepartment = new Dictionary<string, int?>();
                            foreach (var m in ls1)
                            {
                                LogUtils.Debug("【域同步】Domain: " + m.Domain + ", Account: " + m.Account);

                                // One search model is reused for every domain, with Path null for
                                // the first listing. isSyncAllUser decides whether users at that
                                // level are imported.
                                vm.DomainId = m.Id;
                                List<DomainDirectoryModel> infoModels = GetChildren(vm, isSyncAllUser);
                                if (infoModels != null)
                                {
                                    foreach (var m1 in infoModels)
                                    {
                                        Sync(m.Id, fields, m1, m1.Checked);
                                        if (!isAdd)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (!isAdd)
                                {
                                    break;
                                }
                            }
                            // Second pass over all local users: each is looked up in every
                            // configured domain and, when isSyncExist is on, refreshed from AD. A
                            // domain user found in no domain is deleted.
                            var ls2 = UserDal.Instance.GetAllList();
                            foreach (var m in ls2)
                            {
                                var existUser = false;
                                foreach (var m1 in ls1)
                                {
                                    ADDomain domain = new ADDomain(m1.Domain, m1.Account, EncryptUtils.Decrypt(m1.Password));
                                    domain.ErrorCall = ex => LogUtils.Error("【ADDomain】", ex);
                                    // A failed login on any domain ends Update at once and skips
                                    // the date save, so later users are not judged against a
                                    // domain that could not be reached.
                                    if (!domain.Login())
                                    {
                                        LogUtils.Debug("【域同步】域查询账号无法登录，退出");
                                        return;
                                    }
                                    if (domain.Exists(m.Account))
                                    {
                                        existUser = true;
                                        if (isSyncExist)
                                        {
                                            // The refresh uses the same name, mail, card and
                                            // department rules as GetChildren. Here the department
                                            // is resolved without the per-run cache and with 0 as
                                            // the third GetFullPathId argument.
                                            ADInfoModel ad = domain.GetUserInfo(m.Account);
                                            if (ad != null)
                                            {
                                                DomainFieldModel fields1 = GetDomainField();
                                                if (ad.Properties.Contains(fields1.NameField))
                                                {
                                                    m.Name = ad.Properties[fields1.NameField];
                                                }
                                                if (ad.Properties.Contains(fields1.MailField))
                                                {
                                                    m.Email = ad.Properties[fields1.MailField];
                                                }
                                                if (ad.Properties.Contains(fields1.CardNoField))
                                                {
                                                    m.CardNo = ad.Properties[fields1.CardNoField];
                                                }
                                                var department = m1.Domain;
                                                if (fields1.DomainDepartmentType == DomainDepartmentType.域.GetValue())
                                                {
                                                    if (ad.Properties.Contains("department"))
                                                    {
                                                        department = ad.Properties["department"];
                                                    }
                                                }
                                                else if (fields1.DomainDepartmentType == DomainDepartmentType.本地.GetValue())
                                                {
                                                    if (ad.Properties.Contains("distinguishedname"))
                                                    {
                                                        var arr = (ad.Properties["distinguishedname"] ?? "").Split(',');
                                                        if (arr != null && arr.Length > 0)
                                                        {
                                                            Array.Reverse(arr);
                                                            foreach (var p in arr)
                                                            {
                                                                if (!string.IsNullOrEmpty(p))
                                                                {
                                                                    var index = p.IndexOf("OU=", StringComparison.OrdinalIgnoreCase);
                                                                    if (index >= 0)
                                                                    {
                                                                        department += "/" + p.Substring(index + 3);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        if (!string.IsNullOrEmpty(department))
                                                        {
                                                            if (fields1.Department == 1)
                                                            {
                                                                var y = ad.Properties["department"];
                                                                if (!string.IsNullOrEmpty(y))
                                                                {
                                                                    if (y.Contains("\\\\"))
                                                                        y = y.Replace("\\\\", "/");
                                                                    if (y.Contains("\\"))
                                                                        y = y.Replace("\\", "/");
                                                                    if (y.Contains("//"))
                                                                        y = y.Replace("//", "/");
                                                                    department += "/" + y;
                                                                }
                                                            }
                                                            department = department.Trim('/');
                                                        }
                                                    }
                                                }
                                                if (!string.IsNullOrEmpty(department))
                                                {
                                                    m.DepartmentId = DepartmentDal.Instance.GetFullPathId(department, m1.Id, 0, false);
                                                }
                                                UserDal.Instance.AddOrUpdateDomainUser(new List<UserDalModel>() { m }, true);
                                            }
                                            else
                                            {
                                                LogUtils.Debug("【domain.Update】域无法获取用户");
                                            }
                                        }
                                    }
                                }
                                // Only accounts with DomainId above zero are deleted; others are
                                // kept even when absent from every domain.
                                if (!existUser && m.DomainId > 0)
                                {
                                    UserDal.Instance.Delete(m.Id);
                                    LogUtils.Debug("【domain.Update】所有域中都不存在用户，并且用户是域用户，删除" + m.Account);
                                }
                            }
                            //更新成功才保存
                            ls[0].Value = now.ToString("yyyy-MM-dd");
                            // Saving today's date marks the day as done, so later cycles today
                            // skip Update's work.
                            SysConfigDal.Instance.AddOrUpdate(SysConfigTypeExtension.GetValue(SysConfigType.AD域数据同步日期), ls);

                            LogUtils.Debug("【域同步】 end: " + now.ToString("yyyy/MM/dd"));
                            #region 重新同步邮件
                            // Sent only after a run that started with no stored date; a false
                            // result from Send is only logged.
                            if (isAll)
                            {
                                var email = SendEmailBll.Instance.GetAdminEmail();
                                var isb = SendEmailBll.Instance.Send(email, null, "AD域同步", "重新同步已完成", null, null);
                                if (!isb)
                                {
                                    LogUtils.Debug("【domain.Update】AD域重新同步邮件发送失败");
                                }
                            } 
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            LogUtils.Error("【domain.Update】", ex);
                        }
                        // Reached after both a completed pass and a caught exception. After
                        // dicDepartment is cleared, AddUser cannot run until the next Update
                        // builds a new cache.
                        LockExecStatusDal.Instance.Release(4, string.Empty);
                        dicDepartment = null;
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                    }
                    else
                    {
                        LogUtils.Debug("【domain.Update】LockExecStatusDal.Instance.Lock 返回 false");
                    }
                }
            }
        }

    }


}
