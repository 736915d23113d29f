/*
 * Manages stored Active Directory connection settings and browses or imports directory content
 * through them. Settings pass through DomainInfoDal: passwords are encrypted by EncryptUtils on
 * write, decrypted only to open an ADDomain connection, and blanked in list results.
 * GetDomainDirectoryList opens a connection for a stored domain and searches one path. It splits
 * the results into organizational-unit nodes and user rows, and builds each user's department path
 * from the configured field mapping. AddUser imports such rows as users after checking the
 * licensed user count. The batch save, the user import and the OU selection change are recorded
 * through OperationLogBll.
 */
using CSR.ActiveDirectory;
using CSR.Logs;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 域信息
    /// </summary>
    public class DomainInfoBll : BaseBll
    {
        /// <summary>
        /// The constructor is private, so the only instance is the shared Instance field and
        /// callers go through DomainInfoBll.Instance.
        /// </summary>
        private DomainInfoBll()
        {

        }

        public static readonly DomainInfoBll Instance = new DomainInfoBll();
        /// <summary>
        /// 列表
        /// </summary>
        /// <returns></returns>
        public List<DomainInfoModel> GetList()
        {
            // Each model gets an empty Password whatever the stored encrypted value, so stored
            // passwords are not handed back to callers.
            return DomainInfoDal.Instance.GetList().Select(q => new DomainInfoModel()
            {
                Id = q.Id,
                Domain = q.Domain,
                Account = q.Account,
                Password = string.Empty
            }).ToList();
        }
        /// <summary>
        /// 列表
        /// </summary>
        /// <returns></returns>
        public List<IdNameModel> GetViewList()
        {
            // Id/name pairs for selection lists, with the domain name used as the display name.
            return DomainInfoDal.Instance.GetList().Select(q => new IdNameModel()
            { Id = q.Id, Name = q.Domain }).ToList();
        }
        /// <summary>
        /// 添加信息
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool Add(DomainInfoModel vm)
        {
            bool rlt = false;
            // A null or empty password is stored as an empty string rather than being encrypted.
            DomainInfoDalModel dalModel = new DomainInfoDalModel()
            {
                Domain = vm.Domain,
                Account = vm.Account,
                Password = (!string.IsNullOrEmpty(vm.Password) ? EncryptUtils.Encrypt(vm.Password) : string.Empty)
            };
            if (DomainInfoDal.Instance.Add(dalModel) > 0)
            {
                // The id from dalModel is copied back so the caller's model carries the new key,
                // and the plaintext password the caller supplied is cleared from it.
                vm.Id = dalModel.Id;
                vm.Password = string.Empty;
                rlt = true;
            }
            return rlt;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool Update(DomainInfoModel vm)
        {
            bool rlt = false;
            // Unlike Add, an empty password maps to null rather than an empty string, so the
            // update row carries no password value when none was entered.
            DomainInfoDalModel dalModel = new DomainInfoDalModel()
            {
                Id = vm.Id,
                Domain = vm.Domain,
                Account = vm.Account,
                Password = (!string.IsNullOrEmpty(vm.Password) ? EncryptUtils.Encrypt(vm.Password) : null)
            };
            if (DomainInfoDal.Instance.Update(dalModel) > 0)
            {
                rlt = true;
            }
            return rlt;
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool Valid(DomainInfoModel vm)
        {
            // Tests the credentials exactly as entered, using the plaintext password from the
            // model rather than a stored one; problems reported through ErrorCall go to the error
            // log.
            ADDomain connect = new ADDomain(vm.Domain, vm.Account, vm.Password);
            connect.ErrorCall = (o) =>
            {
                LogUtils.Error("【ADDomain】", o);
            };
            bool rlt = connect.Login(8000);
            // Only the domain and account are written to the debug log; the password is left out.
            LogUtils.Debug("【ADDomain.Valid】" + $"Domain: {vm.Domain}，Account: {vm.Account}");
            return rlt;
        }
        /// <summary>
        /// 批量添加或修改
        /// </summary>
        /// <param name="vm"></param>
        /// <param name="operationUserId"></param>
        /// <returns></returns>
        public bool AddOrUpdate(List<DomainInfoAddModel> vm, int operationUserId)
        {
            bool rlt = true;
            // Each entry becomes a storage row with its password encrypted, while an empty
            // password stays empty; a null list yields an empty batch that is still passed to the
            // DAL.
            List<DomainInfoDalModel> list = new List<DomainInfoDalModel>();
            if (vm != null)
            {
                foreach (var q in vm)
                {
                    DomainInfoDalModel dalModel = new DomainInfoDalModel()
                    {
                        Domain = q.Domain,
                        Account = q.Account,
                        Password = (!string.IsNullOrEmpty(q.Password) ? EncryptUtils.Encrypt(q.Password) : string.Empty)
                    };
                    list.Add(dalModel);
                }
            }
            // The operation log entry, which carries the rows with encrypted passwords, is written
            // only when the DAL reports at least one affected row.
            if (DomainInfoDal.Instance.AddOrUpdate(list) > 0)
            {
                string info = string.Format($"更新域信息");
                OperationLogBll.Instance.Add(operationUserId, OperationLogType.SysConfig, info, null, list);
            }
            return rlt;
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="domainId"></param>
        /// <returns></returns>
        public List<string> GetUserFields(int domainId)
        {
            // Stays null when domainId matches no stored domain, so callers see null rather than
            // an empty list in that case.
            List<string> fields = null;
            var domainInfo = DomainInfoDal.Instance.Get(domainId);
            if (domainInfo != null)
            {
                // The stored encrypted password is decrypted to open the connection, and whatever
                // GetUserFields returns is passed straight back.
                ADDomain connect = new ADDomain(
                    domainInfo.Domain, domainInfo.Account, EncryptUtils.Decrypt(domainInfo.Password));
                connect.ErrorCall = (o) =>
                {
                    LogUtils.Error("【ADDomain】", o);
                };
                fields = connect.GetUserFields();
            }
            return fields;
        }
        /// <summary>
        /// 跳过 节点
        /// </summary>
        static readonly List<string> noSearch = new List<string>()
        {
            "infrastructureUpdate",
            "msDS-QuotaContainer",
            "lostAndFound",
            "foreignSecurityPrincipal",
            "nTFRSSubscriptions",
            "rIDSet",
            "msDFSR-LocalSettings",
        };
        /// <summary>
        /// 跳过 名称
        /// </summary>
        static readonly List<string> noName = new List<string>()
        {
            "Program Data",
            "System"
        };
        /// <summary>
        /// 属性
        /// </summary>
        static readonly List<string> properties = new List<string>()
        {
            "objectclass",
            "objectguid",
            "adspath",
            "name",
            "samaccountname",
            "department",
            "distinguishedname"
        };
        /// <summary>
        /// Builds the attribute list requested from the directory. It starts from a copy of the
        /// fixed properties list, so the shared static list is never changed. It then appends each
        /// configured account, card number, mail and name field that is non-empty and not already
        /// present, compared case-insensitively. Example: an AccountField of sAMAccountName is
        /// skipped because samaccountname is already listed, while a MailField of mail is appended.
        /// </summary>
        private List<string> GetSearchProperties(DomainFieldModel vm)
        {
            List<string> lst = new List<string>(properties);
            if (!string.IsNullOrEmpty(vm.AccountField) && !lst.Contains(vm.AccountField, StringComparer.OrdinalIgnoreCase))
            {
                lst.Add(vm.AccountField);
            }
            if (!string.IsNullOrEmpty(vm.CardNoField) && !lst.Contains(vm.CardNoField, StringComparer.OrdinalIgnoreCase))
            {
                lst.Add(vm.CardNoField);
            }
            if (!string.IsNullOrEmpty(vm.MailField) && !lst.Contains(vm.MailField, StringComparer.OrdinalIgnoreCase))
            {
                lst.Add(vm.MailField);
            }
            if (!string.IsNullOrEmpty(vm.NameField) && !lst.Contains(vm.NameField, StringComparer.OrdinalIgnoreCase))
            {
                lst.Add(vm.NameField);
            }
            return lst;
        }
        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public DomainSearchDataModel GetDomainDirectoryList(DomainSearchParamModel vm)
        {
            // With no field mapping from the caller, the system-wide mapping is loaded and written
            // back into vm.Fields, which the rest of the method reads.
            if (vm.Fields == null)
            {
                vm.Fields = SysConfigBll.Instance.GetDomainField();
            }
            // Children and UserList start as empty lists. An unlicensed LDAP feature, an unknown
            // domain or an empty search therefore all yield empty lists, not nulls.
            DomainSearchDataModel rlt = new DomainSearchDataModel();
            rlt.Children = new List<DomainDirectoryModel>();
            rlt.UserList = new List<DomainUserModel>();

            // Without the LDAP license the empty result is returned before any database or
            // directory access.
            if (!LicenseBll.Instance.IsOpen(LicenseKey.LDAP))
            {
                return rlt;
            }
            var domainInfo = DomainInfoDal.Instance.Get(vm.DomainId);
            if (domainInfo != null)
            {
                ADDomain connect = new ADDomain(domainInfo.Domain, domainInfo.Account, EncryptUtils.Decrypt(domainInfo.Password));
                connect.ErrorCall = (o) =>
                {
                    LogUtils.Error("【ADDomain】", o);
                };
                // Searches vm.Path while passing the noSearch class list and the noName name list,
                // and requests only the attributes built by GetSearchProperties; a null result is
                // treated as no entries.
                var list = connect.Search(vm.Path, noSearch, noName, GetSearchProperties(vm.Fields));
                if (list == null)
                {
                    list = new List<ADInfoModel>(0);
                }
                // The GUIDs of OUs already chosen for syncing in this domain, used below to
                // pre-check directory nodes.
                var domainSetList = DomainOUSetDal.Instance.GetDoainOUSet(domainInfo.Id);//所有同步ou根据objectguid
                foreach (var q in list)
                {
                    // Entries are classified by schema class name, compared case-insensitively;
                    // classes other than user and organizationalUnit add nothing to the result.
                    if (string.Compare(q.SchemaClassName, "user", true) == 0)
                    {
                        // Users without the configured account attribute are left out, since the
                        // account is the key used to look up existing users.
                        if (q.Properties.Contains(vm.Fields.AccountField))
                        {
                            string account = q.Properties[vm.Fields.AccountField];
                            // An id above zero means a user with this account already exists; such
                            // users are listed only when IsShowExistUser is set, and IsExist marks
                            // them.
                            bool isExist = UserDal.Instance.GetId(account) > 0;
                            if (vm.IsShowExistUser || !isExist)
                            {
                                DomainUserModel node = new DomainUserModel()
                                {
                                    Account = account,
                                    CardNo = string.Empty,
                                    Department = string.Empty,
                                    Mail = string.Empty,
                                    Name = string.Empty,
                                    IsExist = isExist,
                                    Properties = new List<KeyValueModel>(q.Properties.Count)
                                };
                                rlt.UserList.Add(node);
                                if (q.Properties.Contains(vm.Fields.NameField))
                                {
                                    node.Name = q.Properties[vm.Fields.NameField];
                                }
                                if (q.Properties.Contains(vm.Fields.MailField))
                                {
                                    node.Mail = q.Properties[vm.Fields.MailField];
                                }
                                if (q.Properties.Contains(vm.Fields.CardNoField))
                                {
                                    node.CardNo = q.Properties[vm.Fields.CardNoField];
                                }
                                // Every returned attribute is copied as a key/value pair, so the
                                // caller can show or map fields beyond the fixed ones.
                                foreach (var p in q.Properties)//所有属性
                                {
                                    KeyValueModel valueKv = new KeyValueModel()
                                    {
                                        Key = p.Name,
                                        Value = p.Value
                                    };
                                    node.Properties.Add(valueKv);
                                }
                                // The department path always starts with the domain name.
                                // DomainDepartmentType decides what is appended, and any value
                                // other than AD or OU leaves just the domain name.
                                node.Department = domainInfo.Domain;

                                if (vm.Fields.DomainDepartmentType == DomainDepartmentType.AD.GetValue())
                                {
                                    // AD mode appends the department attribute, with a slash only
                                    // when the value is non-empty. Example: domain corp.local and
                                    // department Sales give corp.local/Sales, while an empty
                                    // department leaves corp.local.
                                    if (q.Properties.Contains("department"))
                                    {
                                        string dept = string.Empty;
                                        if (!string.IsNullOrEmpty(q.Properties["department"]))
                                        {
                                            dept = "/";
                                        }
                                        node.Department = node.Department + dept + q.Properties["department"];
                                    }
                                }
                                else if (vm.Fields.DomainDepartmentType == DomainDepartmentType.OU.GetValue())
                                {
                                    if (q.Properties.Contains("distinguishedname"))
                                    {
                                        // OU mode walks the distinguished name from the root down:
                                        // the comma-separated parts are reversed, and each part
                                        // containing OU= contributes the text after it. Example:
                                        // CN=User1,OU=Sales,OU=East,DC=corp,DC=local yields East
                                        // and then Sales, so corp.local becomes
                                        // corp.local/East/Sales.
                                        var groupArr = (q.Properties["distinguishedname"] ?? string.Empty).Split(',');
                                        if (groupArr != null && groupArr.Length > 0)
                                        {
                                            Array.Reverse(groupArr);
                                            foreach (var dn in groupArr)
                                            {
                                                if (!string.IsNullOrEmpty(dn))
                                                {
                                                    int index = dn.IndexOf("OU=", StringComparison.OrdinalIgnoreCase);
                                                    if (index >= 0)
                                                    {
                                                        node.Department = node.Department + "/" + dn.Substring(index + 3);
                                                    }
                                                }
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(node.Department))
                                        {
                                            // When Fields.Department is 1, the department
                                            // attribute is appended as well. First double
                                            // backslashes, then single ones, become slashes, and
                                            // each doubled slash is then collapsed once. Example:
                                            // Sales\East becomes Sales/East.
                                            if (vm.Fields.Department == 1)
                                            {
                                                string dept = q.Properties["department"];
                                                if (!string.IsNullOrEmpty(dept))
                                                {
                                                    if (dept.Contains("\\\\"))
                                                    {
                                                        dept = dept.Replace("\\\\", "/");
                                                    }
                                                    if (dept.Contains("\\"))
                                                    {
                                                        dept = dept.Replace("\\", "/");
                                                    }
                                                    if (dept.Contains("//"))
                                                    {
                                                        dept = dept.Replace("//", "/");
                                                    }
                                                    node.Department = node.Department + "/" + dept;
                                                }
                                            }
                                            // Leading and trailing slashes are trimmed, for
                                            // example when the domain name is empty or the
                                            // department value ended in a slash.
                                            node.Department = node.Department.Trim('/');
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (string.Compare(q.SchemaClassName, "organizationalUnit", true) == 0)
                    {
                        // OU entries become child directory nodes keyed by the GUID string.
                        // Checked is set only when that exact string is among the saved sync OUs,
                        // so saved GUIDs must use the same format as Guid.ToString().
                        DomainDirectoryModel node = new DomainDirectoryModel()
                        {
                            ObjectGuid = q.Guid.ToString(),
                            Name = q.Name,
                            Path = q.Path,
                            SchemaClassName = q.SchemaClassName,
                            Properties = new List<KeyValueModel>()
                        };
                        node.Checked = domainSetList.Contains(node.ObjectGuid);
                        rlt.Children.Add(node);
                        foreach (var p in q.Properties)//所有属性
                        {
                            KeyValueModel valueKv = new KeyValueModel()
                            {
                                Key = p.Name,
                                Value = p.Value
                            };
                            node.Properties.Add(valueKv);
                        }
                    }
                }
            }
            return rlt;
        }
        /// <summary>
        /// 添加信息
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddUser(DomainBatchUserModel vm)
        {
            bool rlt = false;
            List<UserDalModel> list = new List<UserDalModel>();
            // Counts incoming accounts that already exist, so the license check below does not
            // count them twice.
            int existNumber = 0;
            // Caches department lookups so each distinct path text is resolved once per call; a
            // null id from the lookup is cached too.
            Dictionary<string, int?> dept = new Dictionary<string, int?>();
            // A null list is treated as empty; the license check still runs and the DAL is called
            // with no rows.
            if (vm.List == null)
            {
                vm.List = new List<DomainUserModel>();
            }
            foreach (var q in vm.List)
            {
                if (UserDal.Instance.GetId(q.Account) > 0)
                {
                    existNumber++;
                }
                UserDalModel dalModel = new UserDalModel()
                {
                    Account = q.Account,
                    Name = q.Name,
                    CardNo = q.CardNo,
                    Email = q.Mail,
                    DomainId = q.DomainId
                };
                if (!string.IsNullOrEmpty(q.Department))
                {
                    if (!dept.ContainsKey(q.Department))
                    {
                        // The department text, such as the slash path built by
                        // GetDomainDirectoryList, is resolved to an id within the user's own
                        // domain.
                        dept[q.Department] = DepartmentDal.Instance.GetFullPathId(q.Department, q.DomainId);
                    }
                    dalModel.DepartmentId = dept[q.Department];
                }
                list.Add(dalModel);
            }
            // Projected total is the current user count minus the incoming accounts that already
            // exist, plus all incoming rows. Example: 100 users and 10 incoming of which 3 exist
            // gives 97 + 10 = 107, rejected if the license allows fewer than 107.
            var existCount = UserDal.Instance.GetCount() - existNumber;
            var licInfo = LicenseBll.Instance.GetInfo();
            if (existCount + list.Count > licInfo.AuthUserCount)
            {
                LogUtils.Warn($"用户数量超出授权数量，不能同步！");
                return false;
            }
            bool isAdd = true;
            // isAdd is passed as true; the sync is logged only when the DAL reports affected rows.
            rlt = UserDal.Instance.AddOrUpdateDomainUser(list, isAdd) > 0;
            if (rlt)
            {
                string info = string.Format($"域同步成功");
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.DomainUser, info);
            }
            return rlt;
        }


        /// <summary>
        /// 设置域OU信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateDomainOUSet(DomainOUSetModel model)
        {
            // Replaces the OU sync selection for one domain with the given GUID list. The domain
            // record is read only to name it in the operation log, and true is returned regardless
            // of what the DAL call does.
            DomainOUSetDalModel dalModel = new DomainOUSetDalModel();
            dalModel.DomainId = model.DomainId;
            dalModel.ObjectGuidList = model.ObjectGuidList;
            var info = DomainInfoDal.Instance.Get(model.DomainId);
            DomainOUSetDal.Instance.UpdateDomainOUSet(dalModel);
            OperationLogBll.Instance.Add(model.OperationId, OperationLogType.DomainUser, $"修改{(info == null ? "" : info.Domain)}域同步OU设置", null, null);
            return true;
        }
    }
}
