/*
 * Handles user accounts for a print-management back end: password, token, domain, alias, card and
 * single-sign-on logins, plus creating, updating, deleting and batch-importing users, binding
 * cards and changing passwords. Every login path ends in LoginGet, which builds the LoginInfoModel
 * and turns the stored copy, colour-copy and scan settings into effective values using system
 * configuration and the user's UserAmount record. Domain logins bind to Active Directory through
 * ADDomain. When the account is not stored yet, they import it with a department path built from
 * the directory entry and then read it back. Passwords are stored encrypted through EncryptUtils
 * and compared after decryption, and most changes are written to the operation log through
 * OperationLogBll.
 */
namespace GalbeNex.Business.Bll
{
    using CSR.ActiveDirectory;
    using CSR.Logs;
    using GalbeNex.Business.Bll;
    using GalbeNex.Business.Common;
    using GalbeNex.Business.Dal;
    using GalbeNex.Business.DalModels;
    using GalbeNex.Business.DTO;
    using GalbeNex.Business.Enums;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Keeps no per-user state: its only instance fields are the two regexes, and all data is read
    /// from the Dal singletons on each call.
    /// </summary>
    public class UserBll : BaseBll
    {
        /// <summary>
        /// Callers reach the class through this shared instance; the constructor below is private.
        /// </summary>
        public static readonly UserBll Instance = new UserBll();
        private UserBll()
        {
        }
        /// <summary>
        /// Checks card numbers in batch imports. It needs one or more letters, digits, semicolons
        /// or whitespace, so several cards can be listed as "A1;B2". Commas are accepted too,
        /// because each comma inside the brackets is a literal member of the class.
        /// </summary>
        private Regex regCardNo = new Regex(@"^[a-z,0-9,A-Z,;,\s]+$");
        /// <summary>
        /// Checks account names in batch imports. It allows letters, digits, '@', '.', '-', '_',
        /// commas and CJK ideographs from U+4E00 to U+9FA5. The '*' quantifier also matches an
        /// empty string, so an empty account is rejected by the IsNullOrEmpty check that runs
        /// before IsMatch.
        /// </summary>
        private Regex regAccount = new Regex(@"^[a-z,0-9,A-Z,@,.,\-,_,\u4e00-\u9fa5]*$");       //字母、数字、@、化出的、下划线、破折号

        /// <summary>
        /// Maps a stored user to the DTO used by admin screens, then turns the role and department
        /// ids into names with one lookup each. RoleName and DepartmentName start as empty strings,
        /// so a missing role, a missing department or a null DepartmentId leaves "" rather than
        /// null. Card number and password are not copied here.
        /// </summary>
        private UserInfoModel Get(UserDalModel dalModel)
        {
            UserInfoModel dtoModel = new UserInfoModel
            {
                Id = dalModel.Id,
                Account = dalModel.Account,
                Alias = dalModel.Alias,
                Name = dalModel.Name,
                RoleId = dalModel.RoleId,
                DepartmentId = dalModel.DepartmentId,
                ColorAuth = dalModel.ColorAuth,
                PrintAuth = dalModel.PrintAuth,
                RoleName = string.Empty,
                DepartmentName = string.Empty,
                Email = dalModel.Email,
                IsScan = dalModel.IsScan,
                IsColorCopy = dalModel.IsColorCopy,
                IsCopy = dalModel.IsCopy
            };
            // RoleId is always looked up; when that role row is gone, RoleName stays empty.
            RoleDalModel roleDalModel = Dal.RoleDal.Instance.Get(dtoModel.RoleId);
            if (roleDalModel != null)
            {
                dtoModel.RoleName = roleDalModel.Name;
            }
            // DepartmentId is nullable, and users without a department skip the lookup entirely.
            if (dtoModel.DepartmentId.HasValue)
            {
                DepartmentDalModel departmentDalModel = Dal.DepartmentDal.Instance.Get(dtoModel.DepartmentId.Value);
                if (departmentDalModel != null)
                {
                    dtoModel.DepartmentName = departmentDalModel.Name;
                }
            }
            return dtoModel;
        }

        /// <summary>
        /// Builds the login result for every login path and computes the effective copy,
        /// colour-copy and scan rights. FollowRole settings are first replaced by the system-wide
        /// values from SysConfigBll. These are written back into the passed dalModel, so callers
        /// see resolved values on their own model afterwards. Each right then follows the same
        /// rule: Restricted yields Prohibited, a quota from UserAmount, or 9999; any other value
        /// becomes Prohibited.
        /// </summary>
        private LoginInfoModel LoginGet(UserDalModel dalModel)
        {
            LoginInfoModel dtoModel = new LoginInfoModel
            {
                Id = dalModel.Id,
                Account = dalModel.Account,
                Name = dalModel.Name,
                RoleId = dalModel.RoleId,
                DepartmentId = dalModel.DepartmentId,
                RoleName = string.Empty,
                DepartmentName = string.Empty,
                Email = dalModel.Email,
                IsCopy = dalModel.IsCopy,
                IsColorCopy = dalModel.IsColorCopy,
                IsScan = dalModel.IsScan
            };
            RoleDalModel roleDalModel = Dal.RoleDal.Instance.Get(dtoModel.RoleId);
            if (roleDalModel != null)
            {
                dtoModel.RoleName = roleDalModel.Name;
            }

            if (dtoModel.DepartmentId != null)
            {
                DepartmentDalModel departmentDalModel = DepartmentDal.Instance.Get(dtoModel.DepartmentId.Value);
                if (departmentDalModel != null)
                {
                    dtoModel.DepartmentName = departmentDalModel.Name;
                }
            }
            // Per-user quota record. It may be null, and each Restricted branch below treats null
            // the same as a record without the relevant quota.
            var userAmount = UserAmountBll.Instance.Get(dtoModel.Id);

            // The resolution must run before the Restricted checks, so a user set to FollowRole is
            // judged by the system-wide setting. For example, IsScan = FollowRole with
            // GetScanAuth() returning Restricted sends the scan check below to the UserAmount
            // quota.
            if (dalModel.IsColorCopy == CCopyAuthExtension.GetValue(CCopyAuth.FollowRole))
                dalModel.IsColorCopy = SysConfigBll.Instance.GetCCopyAuth();
            if (dalModel.IsCopy == PermissionsType.FollowRole.GetValue())
                dalModel.IsCopy = SysConfigBll.Instance.GetCopyAuth();
            if (dalModel.IsScan == PermissionsType.FollowRole.GetValue())
                dalModel.IsScan = SysConfigBll.Instance.GetScanAuth();

            // Decision table for colour copy. Restricted with a UserAmount whose EndDate is in the
            // past gives Prohibited, and Restricted with a CopyColor quota gives that quota.
            // Restricted with no record or no CopyColor gives 9999, and anything else gives
            // Prohibited. The value copied from dalModel into dtoModel above is overwritten on
            // every path.
            if (dalModel.IsColorCopy == CCopyAuthExtension.GetValue(CCopyAuth.Restricted))
            {
                // A null EndDate means no expiry; the comparison uses local time from
                // DateTime.Now.
                if (userAmount != null && (userAmount.EndDate != null && userAmount.EndDate < DateTime.Now))
                {
                    dtoModel.IsColorCopy = CCopyAuthExtension.GetValue(CCopyAuth.Prohibited);
                }
                else
                {
                    // A record without a CopyColor value falls to the else branch exactly like a
                    // missing record.
                    if (userAmount != null && userAmount.CopyColor != null)
                    {
                        if (userAmount.CopyColor != null)
                            dtoModel.IsColorCopy = userAmount.CopyColor.Value;
                    }
                    else
                        dtoModel.IsColorCopy = 9999;
                }
            }
            else
                dtoModel.IsColorCopy = CCopyAuthExtension.GetValue(CCopyAuth.Prohibited);

            // Same decision table as colour copy, using PermissionsType values and the Scan quota.
            // For instance, Restricted with Scan = 20 and no expired EndDate sets IsScan to 20.
            if (dalModel.IsScan == PermissionsType.Restricted.GetValue())
            {
                if (userAmount != null && (userAmount.EndDate != null && userAmount.EndDate < DateTime.Now))
                {
                    dtoModel.IsScan = PermissionsType.Prohibited.GetValue();
                }
                else
                {
                    if (userAmount != null && userAmount.Scan != null)
                    {
                        if (userAmount.Scan != null)
                            dtoModel.IsScan = userAmount.Scan.Value;
                    }
                    else
                        dtoModel.IsScan = 9999;
                }
            }
            else
                dtoModel.IsScan = PermissionsType.Prohibited.GetValue();

            // Same decision table again for black-and-white copy, reading the CopyBlack quota.
            if (dalModel.IsCopy == PermissionsType.Restricted.GetValue())
            {
                if (userAmount != null && (userAmount.EndDate != null && userAmount.EndDate < DateTime.Now))
                {
                    dtoModel.IsCopy = PermissionsType.Prohibited.GetValue();
                }
                else
                {
                    if (userAmount != null && userAmount.CopyBlack != null)
                    {
                        if (userAmount.CopyBlack != null)
                            dtoModel.IsCopy = userAmount.CopyBlack.Value;
                    }
                    else
                        dtoModel.IsCopy = 9999;
                }
            }
            else
                dtoModel.IsCopy = PermissionsType.Prohibited.GetValue();

            return dtoModel;
        }

        /// <summary>
        /// Logs in against one chosen domain (vm.DomainId &gt; 0). The directory is reached with
        /// the domain's stored service account, whose password is decrypted from the DomainInfo
        /// row, and is then asked to verify the user's own credentials. On success, a user missing
        /// from the local store is imported from the directory and read back by account. Returns
        /// null when the domain is unknown, the credentials fail, or no local user exists after the
        /// import attempt.
        /// </summary>
        private LoginInfoModel DomainLogin(LoginParamModel vm)
        {
            LoginInfoModel dtoModel = null;
            // Login routes here only when DomainId > 0, but the checks repeat so that a direct
            // call with a null or non-positive id returns null.
            if (vm.DomainId.HasValue)
            {
                if (vm.DomainId.Value > 0)
                {
                    var domain = DomainInfoDal.Instance.Get(vm.DomainId.Value);
                    if (domain != null)
                    {
                        // Credentials for the service binding come from the DomainInfo row; the
                        // stored password is decrypted just for this constructor call.
                        ADDomain adDomain = new ADDomain(domain.Domain, domain.Account, EncryptUtils.Decrypt(domain.Password));

                        LogUtils.Debug("【域登录】" + "Domain:" + domain.Domain + ", Account: " + vm.Account, true);
                        // Directory errors raised by the ADDomain calls below are written to the
                        // error log through this callback.
                        adDomain.ErrorCall = (o) =>
                        {
                            LogUtils.Error("【ADDomain】", o, true);
                        };
                        // True only when the directory accepts vm.Account with vm.Password; false
                        // leaves dtoModel null.
                        var dl = adDomain.Login(vm.Account, vm.Password);
                        if (dl)
                        {
                            // GetId returns 0 when no local user has this account, and that
                            // triggers the import below.
                            var userId = UserDal.Instance.GetId(vm.Account);
                            if (userId == 0)
                            {
                                // The same logging handler is assigned again before the attribute
                                // query.
                                adDomain.ErrorCall = (o) =>
                                {
                                    LogUtils.Error("【ADDomain】", o, true);
                                };
                                // Reads the user's directory attributes; null means nothing is
                                // imported and userId stays 0.
                                var domainUser = adDomain.GetUserInfo(vm.Account);
                                if (domainUser != null)
                                {
                                    // The configured attribute names decide which directory
                                    // properties map to account, name, mail and card number, and
                                    // how the department is derived.
                                    var domainField = SysConfigBll.Instance.GetDomainField();
                                    // Without the configured account attribute nothing is
                                    // imported, userId stays 0, and the method returns null.
                                    if (domainUser.Properties.Contains(domainField.AccountField))
                                    {
                                        var account = domainUser.Properties[domainField.AccountField];
                                        // The stored account comes from the directory attribute,
                                        // not from vm.Account, and the record is tied to the
                                        // chosen domain through DomainId. Name, email and card
                                        // start as empty strings and are filled only when the
                                        // entry has the matching attribute.
                                        UserDalModel dalModel = new UserDalModel
                                        {
                                            Account = account,
                                            CardNo = string.Empty,
                                            Email = string.Empty,
                                            Name = string.Empty,
                                            DomainId = vm.DomainId.Value
                                        };
                                        if (domainUser.Properties.Contains(domainField.NameField))
                                        {
                                            dalModel.Name = domainUser.Properties[domainField.NameField];
                                        }
                                        if (domainUser.Properties.Contains(domainField.MailField))
                                        {
                                            dalModel.Email = domainUser.Properties[domainField.MailField];
                                        }
                                        if (domainUser.Properties.Contains(domainField.CardNoField))
                                        {
                                            dalModel.CardNo = domainUser.Properties[domainField.CardNoField];
                                        }

                                        // The department path starts as the domain name. When
                                        // neither mode applies, or the mode's attribute is absent,
                                        // the user lands in a department named after the domain.
                                        var fullDepartmentName = domain.Domain;
                                        // Department mode replaces the whole path with the entry's
                                        // "department" attribute, with no domain prefix.
                                        if (domainField.DomainDepartmentType == DomainDepartmentType.Department.GetValue())
                                        {
                                            if (domainUser.Properties.Contains("department"))
                                            {
                                                fullDepartmentName = domainUser.Properties["department"];
                                            }
                                        }
                                        else if (domainField.DomainDepartmentType == DomainDepartmentType.OrgUnit.GetValue())
                                        {
                                            // OrgUnit mode builds the path from the OU components
                                            // of the distinguished name, outermost first, under
                                            // the domain name.
                                            if (domainUser.Properties.Contains("distinguishedname"))
                                            {
                                                // A null attribute value becomes an empty string, so
                                                // Split always returns an array. For "" that array
                                                // holds one empty element, which the IsNullOrEmpty
                                                // test below skips.
                                                var adArray = (domainUser.Properties["distinguishedname"] ?? string.Empty).Split(',');
                                                if (adArray != null && adArray.Length > 0)
                                                {
                                                    // Distinguished names list the innermost component
                                                    // first, so reversing makes the path read from the
                                                    // top. Example:
                                                    // "CN=Ann,OU=Sales,OU=East,DC=corp,DC=local" in
                                                    // domain "corp.local" reverses to DC=local, DC=corp,
                                                    // OU=East, OU=Sales, CN=Ann. That yields
                                                    // "corp.local/East/Sales".
                                                    Array.Reverse(adArray);
                                                    foreach (var o in adArray)
                                                    {
                                                        if (!string.IsNullOrEmpty(o))
                                                        {
                                                            // The match ignores case, so "ou=Sales" counts too;
                                                            // everything after the first "OU=" in the component
                                                            // becomes the path segment.
                                                            int indexOfCn = o.IndexOf("OU=", StringComparison.OrdinalIgnoreCase);
                                                            if (indexOfCn >= 0)
                                                            {
                                                                fullDepartmentName = fullDepartmentName + "/" + o.Substring(indexOfCn + 3);
                                                            }
                                                        }
                                                    }
                                                }
                                                if (!string.IsNullOrEmpty(fullDepartmentName))
                                                {
                                                    // When Department is 1, the "department" attribute
                                                    // is appended below the OU path; for example,
                                                    // "corp.local/East/Sales" plus "IT" gives
                                                    // "corp.local/East/Sales/IT".
                                                    if (domainField.Department == 1)
                                                    {
                                                        var v1 = domainUser.Properties["department"];
                                                        if (!string.IsNullOrEmpty(v1))
                                                        {
                                                            // Separators in the attribute are normalised to '/',
                                                            // handling double backslashes first, then single
                                                            // ones, then doubled slashes. "IT\\Dev", "IT\Dev"
                                                            // and "IT//Dev" all become "IT/Dev".
                                                            if (v1.Contains(@"\\")) { v1 = v1.Replace(@"\\", @"/"); }
                                                            if (v1.Contains(@"\")) { v1 = v1.Replace(@"\", @"/"); }
                                                            if (v1.Contains(@"//")) { v1 = v1.Replace(@"//", @"/"); }
                                                            fullDepartmentName = fullDepartmentName + "/" + v1;
                                                        }
                                                    }
                                                    // Strips leading and trailing slashes, such as those
                                                    // left by an empty domain name or a department value
                                                    // ending in '/'.
                                                    fullDepartmentName = fullDepartmentName.Trim('/');
                                                }
                                            }
                                        }
                                        // An empty path, from a present but empty department
                                        // attribute, imports the user without a department.
                                        if (!string.IsNullOrEmpty(fullDepartmentName))
                                        {
                                            // Turns the '/'-separated path into a department id
                                            // scoped to this domain's id.
                                            dalModel.DepartmentId = DepartmentDal.Instance.GetFullPathId(fullDepartmentName, vm.DomainId.Value, 0 , false);
                                        }

                                        // The sync setting from configuration goes along with the
                                        // one-user list; LoginAuth passes true at this point
                                        // instead.
                                        var isSync = SysConfigBll.Instance.GetDomainSyncExistUser();
                                        UserDal.Instance.AddOrUpdateDomainUser(new List<UserDalModel>() { dalModel }, isSync);
                                        // The id is looked up again by vm.Account. If the stored
                                        // directory account differs from what the user typed,
                                        // GetId can still return 0 and the method returns null.
                                        userId = UserDal.Instance.GetId(vm.Account);
                                    }
                                }
                            }
                            // No local user after the import attempt ends the login with null.
                            if (userId == 0)
                            {
                                return dtoModel;
                            }
                            // The user is re-read by id so LoginGet works on the stored record,
                            // which includes role and permission fields the import model above
                            // never set.
                            var userModel = UserDal.Instance.Get(userId);
                            if (userModel != null)
                            {
                                dtoModel = LoginGet(userModel);
                            }
                        }
                    }
                }
            }
            return dtoModel;
        }

        /// <summary>
        /// Tries every configured domain for a user who has no local account and no chosen domain.
        /// Each domain is reached with its service account and asked to verify the typed
        /// credentials. A domain that accepts them imports the user the same way DomainLogin does,
        /// using that domain's Id. An exception anywhere in the loop is logged and the method
        /// returns null.
        /// </summary>
        private LoginInfoModel DomainLogin1st(LoginParamModel vm)
        {
            try
            {
                LoginInfoModel dtoModel = null;
                var domains = DomainInfoDal.Instance.GetList();
                // The loop does not stop at the first domain that accepts the credentials. Each
                // later domain that also accepts them runs the lookup again and replaces dtoModel,
                // so the last accepting domain decides the result.
                foreach (var domain in domains)
                {
                    ADDomain adDomain = new ADDomain(domain.Domain, domain.Account, EncryptUtils.Decrypt(domain.Password));
                    LogUtils.Debug("【DomainLogin1st 域登录】" + "Domain:" + domain.Domain + ", Account: " + vm.Account, true);
                    adDomain.ErrorCall = (o) =>
                    {
                        LogUtils.Error("【ADDomain】", o, true);
                    };
                    // A rejected check moves on to the next domain; with no domains configured the
                    // method returns null.
                    var dl = adDomain.Login(vm.Account, vm.Password);
                    if (dl)
                    {
                        LogUtils.Debug("【DomainLogin1st 域登录】" + "密码验证通过", true);
                        var userId = UserDal.Instance.GetId(vm.Account);
                        // Once the account exists locally, later iterations skip the import and
                        // only rebuild the login result.
                        if (userId == 0)
                        {
                            LogUtils.Debug("【DomainLogin1st 域登录】" + "用户不存在,添加到系统中", true);
                            
                            adDomain.ErrorCall = (o) =>
                            {
                                LogUtils.Error("【ADDomain】", o, true);
                            };
                            var domainUser = adDomain.GetUserInfo(vm.Account);
                            if (domainUser != null)
                            {
                                var domainField = SysConfigBll.Instance.GetDomainField();
                                if (domainUser.Properties.Contains(domainField.AccountField))
                                {
                                    var account = domainUser.Properties[domainField.AccountField];
                                    UserDalModel dalModel = new UserDalModel
                                    {
                                        Account = account,
                                        CardNo = string.Empty,
                                        Email = string.Empty,
                                        Name = string.Empty,
                                        DomainId = domain.Id
                                    };
                                    if (domainUser.Properties.Contains(domainField.NameField))
                                    {
                                        dalModel.Name = domainUser.Properties[domainField.NameField];
                                    }
                                    if (domainUser.Properties.Contains(domainField.MailField))
                                    {
                                        dalModel.Email = domainUser.Properties[domainField.MailField];
                                    }
                                    if (domainUser.Properties.Contains(domainField.CardNoField))
                                    {
                                        dalModel.CardNo = domainUser.Properties[domainField.CardNoField];
                                    }

                                    // The department path is derived as in DomainLogin: the domain
                                    // name, then either the department attribute or the OU
                                    // components, normalised and trimmed.
                                    var fullDepartmentName = domain.Domain;
                                    if (domainField.DomainDepartmentType == DomainDepartmentType.Department.GetValue())
                                    {
                                        if (domainUser.Properties.Contains("department"))
                                        {
                                            fullDepartmentName = domainUser.Properties["department"];
                                        }
                                    }
                                    else if (domainField.DomainDepartmentType == DomainDepartmentType.OrgUnit.GetValue())
                                    {
                                        if (domainUser.Properties.Contains("distinguishedname"))
                                        {
                                            var adArray = (domainUser.Properties["distinguishedname"] ?? string.Empty).Split(',');
                                            if (adArray != null && adArray.Length > 0)
                                            {
                                                Array.Reverse(adArray);
                                                foreach (var o in adArray)
                                                {
                                                    if (!string.IsNullOrEmpty(o))
                                                    {
                                                        //最后的OU= 到最后,OU不区分大小写
                                                        int indexOfCn = o.IndexOf("OU=", StringComparison.OrdinalIgnoreCase);  
                                                        if (indexOfCn >= 0)
                                                        {
                                                            fullDepartmentName = fullDepartmentName + "/" + o.Substring(indexOfCn + 3);
                                                        }
                                                    }
                                                }
                                            }
                                            if (!string.IsNullOrEmpty(fullDepartmentName))
                                            {
                                                if (domainField.Department == 1)
                                                {
                                                    var v1 = domainUser.Properties["department"];
                                                    if (!string.IsNullOrEmpty(v1))
                                                    {
                                                        if (v1.Contains(@"\\")){v1 = v1.Replace(@"\\", @"/");}
                                                        if (v1.Contains(@"\")) {v1 = v1.Replace(@"\", @"/");}
                                                        if (v1.Contains(@"//")){v1 = v1.Replace(@"//", @"/");}
                                                        fullDepartmentName = fullDepartmentName + "/" + v1;
                                                    }
                                                }
                                                fullDepartmentName = fullDepartmentName.Trim('/');
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(fullDepartmentName))
                                    {
                                        // Department ids are scoped by the domain being iterated,
                                        // which matches the DomainId stored on the new user.
                                        dalModel.DepartmentId = DepartmentDal.Instance.GetFullPathId(fullDepartmentName, domain.Id, 0, false);
                                    }

                                    var isSync = SysConfigBll.Instance.GetDomainSyncExistUser();
                                    UserDal.Instance.AddOrUpdateDomainUser(new List<UserDalModel>() { dalModel }, isSync);
                                    userId = UserDal.Instance.GetId(vm.Account);
                                }
                            }
                        }
                        // Returning here leaves the loop. A domain that accepts the credentials
                        // but yields no importable account stops the remaining domains from being
                        // tried.
                        if (userId == 0)
                        {
                            return dtoModel;
                        }
                        var userModel = UserDal.Instance.Get(userId);
                        if (userModel != null)
                        {
                            dtoModel = LoginGet(userModel);
                        }
                    }
                }
                return dtoModel;
            }
            catch (Exception ex)
            {
                LogUtils.Error("【DomainLogin1st】", ex , true);
                // Callers get the same null as for wrong credentials, so an error and a failed
                // login look alike to them.
                return null;
            }
        }

        /// <summary>
        /// Token login. The token maps to a user id, the login result is built, and the tokens for
        /// that user id are then deleted, so a token works once. Deletion happens whenever the user
        /// record exists, even if LoginGet returned null; when no user matches, nothing is deleted.
        /// </summary>
        public LoginInfoModel Login(string token)
        {
            LoginInfoModel infoModel = null;
            var userId = Dal.UserTokenDal.Instance.GetUserId(token);
            if (userId > 0)
            {
                var userDalModel = Dal.UserDal.Instance.Get(userId);
                if (userDalModel != null)
                {
                    infoModel = LoginGet(userDalModel);
                    Dal.UserTokenDal.Instance.Delete(userId);
                    if (infoModel != null)
                    {
                        // PwdSimple is true when the stored password decrypts to the account name
                        // itself; for example, account "ann01" with password "ann01".
                        infoModel.PwdSimple = userDalModel.Account == EncryptUtils.Decrypt(userDalModel.Password);
                        string description = string.Format("当前登录用户账号为【{0}】", infoModel.Account);
                        // Successful logins are written to the operation log under the user's own
                        // id.
                        OperationLogBll.Instance.Add(infoModel.Id, OperationLogType.Login, description);
                    }
                }
            }
            return infoModel;
        }

        /// <summary>
        /// Password login entry point. A positive DomainId goes straight to DomainLogin, and an
        /// unknown account is handed to DomainLogin1st. For a known account with a stored password,
        /// the decrypted password is compared, and on mismatch each domain is tried with the user's
        /// own credentials. For a known account without a stored password, domains are tried with
        /// their service accounts, but only when DomainId is null.
        /// </summary>
        public LoginInfoModel Login(LoginParamModel vm)
        {
            if (vm.DomainId.HasValue)
            {
                if (vm.DomainId.Value > 0)
                {
                    return DomainLogin(vm);
                }
            }
            LoginInfoModel infoModel = null;
            // Zero means no local account, and that case never reaches the local password check.
            var userId = UserDal.Instance.GetId(vm.Account);
            if (userId == 0)
            {
                return DomainLogin1st(vm);
            }
            var userDalModel = UserDal.Instance.Get(userId);
            if (userDalModel != null)
            {
                // The account match is case-insensitive through ToLower. A matching account with
                // an empty password gets an encrypted default stored, and the password check below
                // then runs against it.
                if (userDalModel.Account.ToLower() == "admin" && string.IsNullOrEmpty(userDalModel.Password))
                {
                    userDalModel.Password = EncryptUtils.Encrypt("admin");
                    UserDal.Instance.UpdatePassword(userId, userDalModel.Password);
                }

                if (!string.IsNullOrEmpty(userDalModel.Password))
                {
                    // The comparison is ordinal and case-sensitive on the decrypted plaintext.
                    if (vm.Password == EncryptUtils.Decrypt(userDalModel.Password))
                    {
                        infoModel = LoginGet(userDalModel);
                    }
                    else
                    {
                        LogUtils.Debug("如果本地密码验证失败,验证域密码", true);
                        // Fallback when the local password differs: each domain is tried using the
                        // typed account and password as the constructor credentials. The first
                        // domain that accepts them logs the user in with the local record. An
                        // empty domain list leaves infoModel null.
                        var domains = DomainInfoDal.Instance.GetList();
                        foreach (var domain in domains)
                        {
                            ADDomain adDomain = new ADDomain(domain.Domain, vm.Account, vm.Password);
                            LogUtils.Debug("验证域密码通过", true);
                            adDomain.ErrorCall = (o) =>
                            {
                                LogUtils.Error("【ADDomain】", o, true);
                            };
                            // The typed credentials went into the constructor, and this overload
                            // takes none. break stops at the first domain that returns true.
                            if (adDomain.Login())
                            {
                                infoModel = LoginGet(userDalModel);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Accounts without a local password can only log in through a domain. This
                    // runs only when DomainId is null; a DomainId of 0 or less skips it, and the
                    // login returns null.
                    if (!vm.DomainId.HasValue)
                    {
                        var domains = DomainInfoDal.Instance.GetList();
                        foreach (var domain in domains)
                        {
                            // Unlike the fallback above, this uses the domain's service account
                            // and then verifies the typed credentials with Login(account,
                            // password), as DomainLogin does.
                            ADDomain adDomain = new ADDomain(domain.Domain, domain.Account, EncryptUtils.Decrypt(domain.Password));
                            LogUtils.Debug("【域登录】" + "Domain: " + domain.Domain + ", Account: " + vm.Account, true);
                            adDomain.ErrorCall = (o) =>
                            {
                                LogUtils.Error("【ADDomain】", o, true);
                            };
                            var dl = adDomain.Login(vm.Account, vm.Password);
                            if (dl)
                            {
                                infoModel = LoginGet(userDalModel);
                                break;
                            }
                        }
                    }
                }
                // Reached only with a successful local or domain login; sets PwdSimple and writes
                // the login entry to the operation log.
                if (infoModel != null)
                {
                    infoModel.PwdSimple = userDalModel.Account == EncryptUtils.Decrypt(userDalModel.Password);
                    string description = string.Format("当前登录用户账号为【{0}】", infoModel.Account);
                    OperationLogBll.Instance.Add(infoModel.Id, OperationLogType.Login, description);
                }
            }
            return infoModel;
        }

        /// <summary>
        /// 绑定账号服务器
        /// </summary>
        /// <param name="printer"></param>
        /// <param name="user"></param>
        public void BingUser2PrintService(PrinterInfoModel printer, LoginInfoModel user)
        {
            // A null user, such as after a failed login, or a printer whose PrintServiceId is 0 or
            // less, leaves the assignment untouched.
            if (user != null)
            {
                if (printer.PrintServiceId > 0)
                {
                    // Asks PrintServiceBll for a server for the printer's PrintServiceId and
                    // stores that server's id against the user through DocumentBll.
                    var server = PrintServiceBll.Instance.GetRandomPrintService(printer.PrintServiceId);
                    DocumentBll.Instance.AddOrUpdateUserPrintService(user.Id, server.Id);
                }
            }
        }

        /// <summary>
        /// 账号免密登录
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public LoginInfoModel Login4KM(LoginParamModel vm)
        {
            // Builds a login result from the account name alone, with no password, token or
            // directory check. Unknown accounts return null. A success is logged like a normal
            // login, but PwdSimple is not set.
            LoginInfoModel infoModel = null;
            var userId = UserDal.Instance.GetId(vm.Account);
            if (userId == 0)
            {
                return null;
            }
            var userDalModel = UserDal.Instance.Get(userId);
            if (userDalModel != null)
            {
                infoModel = LoginGet(userDalModel);
            }
            if (infoModel != null)
            {
                string description = string.Format("当前登录用户账号为【{0}】", infoModel.Account);
                OperationLogBll.Instance.Add(infoModel.Id, OperationLogType.Login, description);
            }
            return infoModel;
        }

        public LoginInfoModel LoginAlias(LoginParamModel vm)
        {
            // Looks up the user by alias instead of account and builds the login result with no
            // credential check. Unlike Login4KM, nothing is written to the operation log.
            LoginInfoModel infoModel = null;
            var userId = UserDal.Instance.GetUserIdByAlias(vm.Account);
            if (userId == 0)
            {
                return infoModel;
            }
            var userDalModel = UserDal.Instance.Get(userId);
            if (userDalModel != null)
            {
                LogUtils.Debug("【别名登录】" + "别名: " + vm.Account + ", Account: " + userDalModel.Account 
                    + ",ID = " + userDalModel.Id, true);
                infoModel = LoginGet(userDalModel);
            }
            return infoModel;
        }

        /// <summary>
        /// 单点登录
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public LoginInfoModel LoginAuth(LoginAuthModel vm)
        {
            // Single sign-on by account, with no password. A stored account logs in directly.
            // Otherwise the chosen domain is queried and the user imported, or, without a domain
            // and with auto-add enabled, a plain local user is created. The result is built from
            // the stored record, and no login log entry is written here.
            LoginInfoModel infoModel = null;
            var userId = UserDal.Instance.GetId(vm.Account);
            if (userId == 0)
            {
                // A directory lookup needs a positive DomainId; a null or non-positive one falls
                // to the auto-add branch.
                if (vm.DomainId.HasValue && vm.DomainId.Value > 0)
                {
                    var domain = DomainInfoDal.Instance.Get(vm.DomainId.Value);
                    if (domain != null)
                    {
                        ADDomain adDomain = new ADDomain(domain.Domain, domain.Account, EncryptUtils.Decrypt(domain.Password));
                        adDomain.ErrorCall = (o) =>
                        {
                            LogUtils.Error("【ADDomain】", o, true);
                        };
                        // Exists is called in place of a credential check; no password is used
                        // anywhere in this method.
                        if (adDomain.Exists(vm.Account))
                        {
                            var domainUser = adDomain.GetUserInfo(vm.Account);
                            if (domainUser != null)
                            {
                                var domainField = SysConfigBll.Instance.GetDomainField();
                                if (domainUser.Properties.Contains(domainField.AccountField))
                                {
                                    var account = domainUser.Properties[domainField.AccountField];
                                    UserDalModel dalModel = new UserDalModel
                                    {
                                        Account = account,
                                        CardNo = string.Empty,
                                        Email = string.Empty,
                                        Name = string.Empty,
                                        DomainId = vm.DomainId.Value
                                    };
                                    if (domainUser.Properties.Contains(domainField.NameField))
                                    {
                                        dalModel.Name = domainUser.Properties[domainField.NameField];
                                    }
                                    if (domainUser.Properties.Contains(domainField.MailField))
                                    {
                                        dalModel.Email = domainUser.Properties[domainField.MailField];
                                    }
                                    if (domainUser.Properties.Contains(domainField.CardNoField))
                                    {
                                        dalModel.CardNo = domainUser.Properties[domainField.CardNoField];
                                    }

                                    var fullDepartmentName = domain.Domain;
                                    if (domainField.DomainDepartmentType == DomainDepartmentType.Department.GetValue())
                                    {
                                        if (domainUser.Properties.Contains("department"))
                                        {
                                            fullDepartmentName = domainUser.Properties["department"];
                                        }
                                    }
                                    else if (domainField.DomainDepartmentType == DomainDepartmentType.OrgUnit.GetValue())
                                    {
                                        if (domainUser.Properties.Contains("distinguishedname"))
                                        {
                                            var adArray = (domainUser.Properties["distinguishedname"] ?? string.Empty).Split(',');
                                            if (adArray != null && adArray.Length > 0)
                                            {
                                                Array.Reverse(adArray);
                                                foreach (var o in adArray)
                                                {
                                                    if (!string.IsNullOrEmpty(o))
                                                    {
                                                        int indexOfCn = o.IndexOf("OU=", StringComparison.OrdinalIgnoreCase);
                                                        if (indexOfCn >= 0)
                                                        {
                                                            fullDepartmentName = fullDepartmentName + "/" + o.Substring(indexOfCn + 3);
                                                        }
                                                    }
                                                }
                                            }
                                            if (!string.IsNullOrEmpty(fullDepartmentName))
                                            {
                                                if (domainField.Department == 1)
                                                {
                                                    var v1 = domainUser.Properties["department"];
                                                    if (!string.IsNullOrEmpty(v1))
                                                    {
                                                        if (v1.Contains(@"\\")) { v1 = v1.Replace(@"\\", @"/"); }
                                                        if (v1.Contains(@"\")) { v1 = v1.Replace(@"\", @"/"); }
                                                        if (v1.Contains(@"//")) { v1 = v1.Replace(@"//", @"/"); }
                                                        fullDepartmentName = fullDepartmentName + "/" + v1;
                                                    }
                                                }
                                                fullDepartmentName = fullDepartmentName.Trim('/');
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(fullDepartmentName))
                                    {
                                        dalModel.DepartmentId = DepartmentDal.Instance.GetFullPathId(fullDepartmentName, vm.DomainId.Value, 0, false);
                                    }

                                    //单点登录的时候  默认自动添加
                                    UserDal.Instance.AddOrUpdateDomainUser(new List<UserDalModel>() { dalModel }, true);
                                    // The import just above always passes true as the sync flag,
                                    // while the other import paths read GetDomainSyncExistUser.
                                    // The id is then re-read by vm.Account.
                                    userId = UserDal.Instance.GetId(vm.Account);
                                }
                            }
                            else
                            {
                                // Reached when GetUserInfo returns null for an account that Exists
                                // reported.
                                LogUtils.Debug("LoginAuth 域里没有用户", true);
                            }
                        }
                    }
                    else
                    {
                        LogUtils.Debug("LoginAuth 没找到域信息", true);
                    }
                }
                else
                {
                    // Auto-add is on only when the setting equals exactly 1. Any other value
                    // leaves userId 0, and the method returns null.
                    if (SysConfigBll.Instance.GetAutoAddUser() == 1)
                    {
                        // New users get the system's common role; if that role is missing, no user
                        // is created.
                        var userRoleDalModel = RoleDal.Instance.GetSystem(RoleType.Common.GetValue());
                        if (userRoleDalModel != null)
                        {
                            // Auto-added users get an empty password and card, a name equal to the
                            // account, ColorAuth Auto, PrintAuth SelfPrint and non-system status.
                            // Colour copy, copy and scan are set to FollowRole, so LoginGet
                            // resolves them from system configuration.
                            UserDalModel dalModel = new UserDalModel
                            {
                                Account = vm.Account,
                                Password = string.Empty,
                                CardNo = string.Empty,
                                ColorAuth = ColorAuth.Auto.GetValue(),
                                PrintAuth = PrintAuth.SelfPrint.GetValue(),
                                Email = string.Empty,
                                IsSystem = (int)IsSystem.否,
                                Name = vm.Account,
                                RoleId = userRoleDalModel.Id,
                                IsColorCopy = CCopyAuth.FollowRole.GetValue(),
                                IsCopy = PermissionsType.FollowRole.GetValue(),
                                IsScan = PermissionsType.FollowRole.GetValue()
                            };
                            UpdateUserMsg msg;
                            // The message from Add is discarded. A non-positive result leaves
                            // userId 0, and the method returns null.
                            if (Dal.UserDal.Instance.Add(dalModel, out msg) > 0)
                            {
                                userId = Dal.UserDal.Instance.GetId(vm.Account);
                            }
                        }
                    }
                }
            }
            if (userId == 0)
            {
                return infoModel;
            }
            var userDalModel = UserDal.Instance.Get(userId);
            if (userDalModel != null)
            {
                infoModel = LoginGet(userDalModel);
            }
            return infoModel;
        }

        /// <summary>
        /// 刷卡登录
        /// </summary>
        /// <param name="printerInfoId">打印机Id</param>
        /// <param name="cardNo">卡号</param>
        /// <param name="type">类型 0 读卡设备 1 扫码设备 2 获取短信验证码 3 客户应用管理平台 4 sip</param>
        /// <returns></returns>
        public LoginInfoModel CardLogin(int printerInfoId, string cardNo, int type = 0)
        {
            // Card login at a printer. The raw card number is converted by the printer's
            // card-parse rule only for type 0; other types use it as given. A card already in the
            // user-card table logs in its owner. Otherwise, if a card attribute is configured,
            // each domain is searched for an entry holding that card, and the first usable match
            // is imported. A card that still maps to nobody is recorded as unbound against the
            // printer's address.
            LoginInfoModel infoModel = null;
            var printerModel = Dal.PrinterInfoDal.Instance.Get(printerInfoId);
            // An unknown printer id returns null without recording the card.
            if (printerModel != null)
            {
                var toCardNo = cardNo;
                if(type == 0)
                    toCardNo = CardParseBll.Instance.ToCardNo(printerModel.CardParseId, cardNo);

                // The lookup uses the converted number; the raw number is used again only for the
                // unbound-card record below.
                var cardDalModel = UserCardDal.Instance.Get(toCardNo);//从最新的表找卡号
                if (cardDalModel != null)
                {
                    var userDalModel = Dal.UserDal.Instance.Get(cardDalModel.UserId);
                    if (userDalModel != null)
                    {
                        infoModel = LoginGet(userDalModel);
                    }
                }
                else
                {
                    //判断是否接域
                    var domainField = SysConfigBll.Instance.GetDomainField();
                    // An empty CardNoField means the directory cannot be searched by card, so only
                    // the unbound record is written.
                    if (!String.IsNullOrEmpty(domainField.CardNoField))
                    {
                        var domains = Dal.DomainInfoDal.Instance.GetList();
                        foreach (var domain in domains)
                        {
                            ADDomain adDomain = new ADDomain(domain.Domain, domain.Account, EncryptUtils.Decrypt(domain.Password));
                            LogUtils.Debug("【第一次刷卡 域查找】" + "Domain:" + domain.Domain + ", toCardNo: " + toCardNo, true);
                            adDomain.ErrorCall = (o) =>
                            {
                                LogUtils.Error("【ADDomain】", o, true);
                            };

                            // GetUserInfo2 searches by the card attribute and value rather than by
                            // account; null moves on to the next domain.
                            var queryResult = adDomain.GetUserInfo2(domainField.CardNoField, toCardNo);
                            if (queryResult != null)
                            {
                                LogUtils.Debug("【第一次刷卡 域查找 】找到用户=" + toCardNo, true);
                                // Entries without the account attribute are skipped, and the loop
                                // continues with the next domain.
                                if (queryResult.Properties.Contains(domainField.AccountField))
                                {
                                    var account = queryResult.Properties[domainField.AccountField];
                                    UserDalModel dalModel = new UserDalModel
                                    {
                                        Account = account,
                                        CardNo = string.Empty,
                                        Email = string.Empty,
                                        Name = string.Empty,
                                        DomainId = domain.Id
                                    };
                                    if (queryResult.Properties.Contains(domainField.NameField))
                                    {
                                        dalModel.Name = queryResult.Properties[domainField.NameField];
                                    }
                                    if (queryResult.Properties.Contains(domainField.MailField))
                                    {
                                        dalModel.Email = queryResult.Properties[domainField.MailField];
                                    }
                                    if (queryResult.Properties.Contains(domainField.CardNoField))
                                    {
                                        dalModel.CardNo = queryResult.Properties[domainField.CardNoField];
                                    }

                                    var fullDepartmentName = domain.Domain;
                                    if (domainField.DomainDepartmentType == DomainDepartmentType.Department.GetValue())
                                    {
                                        if (queryResult.Properties.Contains("department"))
                                        {
                                            fullDepartmentName = queryResult.Properties["department"];
                                        }
                                    }
                                    else if (domainField.DomainDepartmentType == DomainDepartmentType.OrgUnit.GetValue())
                                    {
                                        if (queryResult.Properties.Contains("distinguishedname"))
                                        {
                                            var adArray = (queryResult.Properties["distinguishedname"] ?? string.Empty).Split(',');
                                            if (adArray != null && adArray.Length > 0)
                                            {
                                                Array.Reverse(adArray);
                                                foreach (var o in adArray)
                                                {
                                                    if (!string.IsNullOrEmpty(o))
                                                    {
                                                        int indexOfCn = o.IndexOf("OU=", StringComparison.OrdinalIgnoreCase);
                                                        if (indexOfCn >= 0)
                                                        {
                                                            fullDepartmentName = fullDepartmentName + "/" + o.Substring(indexOfCn + 3);
                                                        }
                                                    }
                                                }
                                            }
                                            if (!string.IsNullOrEmpty(fullDepartmentName))
                                            {
                                                if (domainField.Department == 1)
                                                {
                                                    var v1 = queryResult.Properties["department"];
                                                    if (!string.IsNullOrEmpty(v1))
                                                    {
                                                        if (v1.Contains(@"\\")) { v1 = v1.Replace(@"\\", @"/"); }
                                                        if (v1.Contains(@"\")) { v1 = v1.Replace(@"\", @"/"); }
                                                        if (v1.Contains(@"//")) { v1 = v1.Replace(@"//", @"/"); }
                                                        fullDepartmentName = fullDepartmentName + "/" + v1;
                                                    }
                                                }
                                                fullDepartmentName = fullDepartmentName.Trim('/');
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(fullDepartmentName))
                                    {
                                        dalModel.DepartmentId = DepartmentDal.Instance.GetFullPathId(fullDepartmentName, domain.Id, 0, false);
                                    }

                                    var isSync = SysConfigBll.Instance.GetDomainSyncExistUser();
                                    // LoginGet receives the model assembled here rather than a
                                    // fresh read. Its Id, RoleId and permission fields are
                                    // whatever this object holds after AddOrUpdateDomainUser
                                    // returns.
                                    if (UserDal.Instance.AddOrUpdateDomainUser(new List<UserDalModel>() { dalModel }, isSync) > 0)
                                    {
                                        infoModel = LoginGet(dalModel);
                                        LogUtils.Debug("【第一次刷卡 域查找】数据库添加记录成功 Account=" + dalModel.Account, true);
                                        // Both success and failure break out of the domain loop,
                                        // so only the first domain whose entry has the account
                                        // attribute is ever imported.
                                        break;
                                    }
                                    else
                                    {
                                        LogUtils.Debug("【第一次刷卡 域查找】数据库添加记录失败!", true);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        LogUtils.Debug("【第一次刷卡 域查找】没有配置卡号字段!",true);
                    }

                    //无法绑定
                    if (infoModel == null)
                    {
                        // Reached when the card is unknown locally and no domain import succeeded.
                        // The converted number is stored as CardNo, the printer's Address fills
                        // both the serial and address fields, and the raw number goes to
                        // AddOrUpdate as its second argument.
                        var noBindingCardModel = new NoBindingCardDalModel
                        {
                            CardMachineId = 0,
                            CardNo = toCardNo,
                            CardMachineSerialNo = printerModel.Address,
                            CardMachineAddress = printerModel.Address
                        };
                        Dal.NoBindingCardDal.Instance.AddOrUpdate(noBindingCardModel, cardNo);
                    }
                }
            }
            return infoModel;
        }

        /// <summary>
        /// Logs in with account and password through Login, then binds the presented card to that
        /// user. The card is lowercased and always passed through the printer's card-parse rule. If
        /// BindCardNo returns 0, the result becomes null, although the login and its log entry have
        /// already happened.
        /// </summary>
        public LoginInfoModel BindCardLogin(UserBindCardModel vm)
        {
            LoginInfoModel infoModel = null;
            var printerModel = Dal.PrinterInfoDal.Instance.Get(vm.PrinterInfoId);
            if (printerModel != null)
            {
                infoModel = Login(vm);
                if (infoModel != null)
                {
                    var toCardNo = CardParseBll.Instance.ToCardNo(printerModel.CardParseId, vm.CardNo.ToLower());
                    if (UserDal.Instance.BindCardNo(infoModel.Id, toCardNo) == 0)
                    {
                        infoModel = null;
                    }
                }
            }
            return infoModel;
        }

        /// <summary>
        /// Deletes one user unless it is missing or a system user (not IsSystem.否). Returns true
        /// only when the DAL reports rows deleted, and logs the removed record as the
        /// before-snapshot.
        /// </summary>
        public bool Delete(UserDeleteModel deleteModel)
        {
            bool isSuccess = false;
            UserDalModel dalModel = Dal.UserDal.Instance.Get(deleteModel.Id);
            if (dalModel != null && dalModel.IsSystem == (int)IsSystem.否)
            {
                if (Dal.UserDal.Instance.Delete(deleteModel.Id) > 0)
                {
                    isSuccess = true;
                    string description = string.Format("删除账号为【{0}】的用户", dalModel.Account);
                    OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeleteUser, description, dalModel);
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Deletes several users by id in one DAL call. Records are read first so the log entries
        /// can name them. Ids without a record are left out of the log but still sent to
        /// BatchDelete. Returns true even when nothing was deleted.
        /// </summary>
        public bool BatchDelete(UserBatchDeleteModel deleteModel)
        {
            // A null id list becomes empty, so the loop and BatchDelete both receive a list.
            if (deleteModel.Id == null)
            {
                deleteModel.Id = new List<int>();
            }
            var usreDalModels = new List<UserDalModel>();
            foreach (int _ in deleteModel.Id)
            {
                var item = Dal.UserDal.Instance.Get(_);
                if (item != null)
                {
                    usreDalModels.Add(item);
                }
            }
            // Writes one log entry per user read earlier, described as "Name(Account)", and only
            // when the batch removed at least one row.
            if (Dal.UserDal.Instance.BatchDelete(deleteModel.Id) > 0)
            {
                foreach (var item in usreDalModels)
                {
                    string description = string.Format("{0}({1})", item.Name, item.Account);
                    OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeleteUser, description, item);
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null for an unknown id; otherwise the admin DTO with role and department names.
        /// </summary>
        public UserInfoModel Get(int id)
        {
            UserInfoModel dtoModel = null;
            var dalModel = Dal.UserDal.Instance.Get(id);
            if (dalModel != null)
            {
                dtoModel = Get(dalModel);
            }
            return dtoModel;
        }

        /// <summary>
        /// Returns the decrypted password, or an empty string when the user does not exist. Being
        /// internal, it is callable only from within this assembly.
        /// </summary>
        internal string GetPassword(int id)
        {
            var dalModel = Dal.UserDal.Instance.Get(id);
            if (dalModel != null)
            {
                return EncryptUtils.Decrypt(dalModel.Password);
            }
            return string.Empty;
        }

        /// <summary>
        /// Paged user list for admin screens. Filters are copied onto the DAL parameter, department
        /// names are replaced by their full paths, and stored passwords are decrypted into the DTO
        /// (null when empty).
        /// </summary>
        public PageDataModel<UserInfoModel> GetPageList(UserPageDataParamModel paramModel)
        {
            var dalModel = new UserPageParamDalModel();
            dalModel.PageIndex = paramModel.PageIndex;
            dalModel.PageSize = paramModel.PageSize;
            dalModel.OrderBy = paramModel.OrderBy;
            dalModel.IsDesc = paramModel.IsDesc;
            // All departments are loaded once, so GetFullName can build paths without a query per
            // row.
            var allDepartment = DepartmentBll.Instance.GetList();//拿到所有部门
            // A null filter becomes an empty list. When the first id is non-zero, the list is
            // replaced by that department's child list from DepartmentLevelDal, which drops any
            // further ids given. A first id of 0 keeps the list as sent.
            if (paramModel.DepartmentId == null)
            {
                dalModel.DepartmentId = new List<int>();
            }
            else
            {
                dalModel.DepartmentId = paramModel.DepartmentId;
                if (dalModel.DepartmentId.Count > 0 && dalModel.DepartmentId[0] != 0)
                {
                    dalModel.DepartmentId = DepartmentLevelDal.Instance.GetChildList(dalModel.DepartmentId[0]);
                }
            }
            dalModel.DepartmentName = paramModel.DepartmentName;
            dalModel.Account = paramModel.Account;
            dalModel.Name = paramModel.Name;
            dalModel.CardNo = paramModel.CardNo;
            dalModel.Email = paramModel.Email;
            dalModel.ColorAuth = paramModel.ColorAuth;
            dalModel.PrintAuth = paramModel.PrintAuth;
            dalModel.Alias = paramModel.Alias;
            var result = UserDal.Instance.GetPageList(dalModel);
            var dtoModel = new PageDataModel<UserInfoModel>
            {
                PageIndex = result.PageIndex,
                PageSize = result.PageSize,
                TotalCount = result.TotalCount,
                Data = result.Data.Select(q => new UserInfoModel
                {
                    Id = q.Id,
                    Account = q.Account,
                    Name = q.Name,
                    RoleId = q.RoleId,
                    RoleName = q.RoleName,
                    DepartmentId = q.DepartmentId,
                    DepartmentName = q.DepartmentName,
                    CardNo = q.CardNo,
                    Email = q.Email,
                    ColorAuth = q.ColorAuth,
                    PrintAuth = q.PrintAuth,
                    IsSystem = q.IsSystem,
                    Alias = q.Alias,
                    IsColorCopy = q.IsColorCopy,
                    IsCopy = q.IsCopy,
                    IsScan = q.IsScan,
                    Password = !string.IsNullOrEmpty(q.Password) ? EncryptUtils.Decrypt(q.Password) : null
                }).ToList()
            };

            int? departmentId;
            // Caches one full path per department id; a page of 20 users in 3 departments calls
            // GetFullName and CharOrder only 3 times.
            Dictionary<int?, string> fullNameStorage = new Dictionary<int?, string>();
            for (int i = 0; i < dtoModel.Data.Count; i++)
            {
                departmentId = dtoModel.Data[i].DepartmentId;
                if(departmentId != null)
                {
                    if (!fullNameStorage.ContainsKey(departmentId))
                    {
                        // GetFullName's result has its segments reversed by CharOrder before it is
                        // cached.
                        fullNameStorage[departmentId] = CharOrder(DepartmentBll.Instance.GetFullName(departmentId, allDepartment));
                    }
                }
                if (departmentId != null)
                {
                    dtoModel.Data[i].DepartmentName = fullNameStorage[departmentId];
                }
                else
                {
                    // Users without a department show an empty string, not null.
                    dtoModel.Data[i].DepartmentName = "";
                }
            }
            return dtoModel;
        }

        /// <summary>
        /// Reverses the order of '/'-separated segments: "Sales/East/corp" becomes
        /// "corp/East/Sales", and a string without '/' comes back unchanged. Empty segments keep
        /// their place in the reversed order, so "a//b" gives "b//a".
        /// </summary>
        public string CharOrder(string DepartmentName)
        {
            string v2 = string.Empty;
            string[] v1 = DepartmentName.ToString().Split('/');
            for (int i = v1.Length - 1; i >= 0; i--)
            {
                if (i > 0)
                {
                    v2 = v2 + v1[i] + "/";
                }
                else
                {
                    v2 = v2 + v1[i];
                }
            }
            return v2;
        }

        /// <summary>
        /// True when a user has this account; GetId returns that user's id, or 0 for none.
        /// </summary>
        public bool ExistAccounts(string account)
        {
            return Dal.UserDal.Instance.GetId(account) > 0;
        }

        /// <summary>
        /// True when GetEamilId finds a positive id for this address; ID is left at its default.
        /// </summary>
        public bool ExistEmail(string Email)
        {
            return Dal.UserDal.Instance.GetEamilId(new UserExistEamilDalModel { Email = Email }) > 0;
        }

        /// <summary>
        /// Same email check, but forwards the caller's ID along with the address to GetEamilId.
        /// </summary>
        public bool ExistUpdateEmail(UserExistEamilModel Email)
        {
            var dtoModel = new UserExistEamilDalModel();
            dtoModel.ID = Email.ID;
            dtoModel.Email = Email.Email;
            return Dal.UserDal.Instance.GetEamilId(dtoModel) > 0;
        }

        /// <summary>
        /// Creates one user after a licence check. When the user count is already at or above
        /// AuthUserCount (for example 50 users with a licence of 50), nothing is added. A warning
        /// is logged, administrators are mailed when GetLicenseError is on, and msg gets the
        /// TooMuch text. On success the new record is logged as the after-snapshot; on failure msg
        /// carries the DAL's reason in vm.Language.
        /// </summary>
        public bool Add(UserAddModel vm, out string msg)
        {
            msg = string.Empty;
            int userCount = Dal.UserDal.Instance.GetCount();
            var licenceModel = LicenseBll.Instance.GetInfo();
            if (userCount >= licenceModel.AuthUserCount)
            {
                string reson = "用户数量超出授权数量，不能添加！";
                LogUtils.Warn(reson, true);
                if (SysConfigBll.Instance.GetLicenseError())
                {
                    string emails = SysConfigBll.Instance.GetAdminEmail();
                    // SendAsync is not awaited here, so the method goes on without waiting for the
                    // mail.
                    SendEmailBll.Instance.SendAsync(emails, "系统", "授权问题", reson);
                }
                msg = UpdateUserMsg.TooMuch.GetText(vm.Language);
                return false;
            }
            UpdateUserMsg result;
            // The password is encrypted before storing. An empty or null one is stored as an empty
            // string, which sends later logins for this account to the domain branch of Login.
            var dalModel = new UserDalModel
            {
                RoleId = vm.RoleId,
                Account = vm.Account,
                Name = vm.Name,
                Alias = vm.Alias,
                Password = !string.IsNullOrEmpty(vm.Password) ? EncryptUtils.Encrypt(vm.Password) : string.Empty,
                DepartmentId = vm.DepartmentId,
                CardNo = vm.CardNo,
                Email = vm.Email,
                ColorAuth = vm.ColorAuth,
                PrintAuth = vm.PrintAuth,
                IsColorCopy = vm.IsColorCopy,
                IsScan = vm.IsScan,
                IsCopy = vm.IsCopy
            };
            if (Dal.UserDal.Instance.Add(dalModel, out result) > 0)
            {
                string description = string.Format("添加用户名为【{0}】，账号为【{1}】的用户", dalModel.Name, dalModel.Account);
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.AddUser, description, null, dalModel);
                return true;
            }
            else
            {
                msg = result.GetText(vm.Language);
            }
            return false;
        }

        /// <summary>
        /// 客户端批量添加用户
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool BatchAdd(List<UserAddModel> vm)
        {
            // Client-side batch import. Rows are validated, existing accounts are skipped or kept
            // depending on the first row's ExistUser flag, and permission values are normalised. A
            // licence check then runs on the whole batch before one BatchAddOrUpdate call. Returns
            // false only when the licence limit is hit; otherwise true, even if no row was
            // written. Normalised values are written back into the caller's items.
            int existCount = 0;
            var dalModel = new List<UserDalModel>();
            int userId = 0;
            bool existUser = false;
            // Every imported user gets the common system role, whose Id is read once for the whole
            // batch.
            var defaultRoleId = Dal.RoleDal.Instance.GetSystem(RoleType.Common.GetValue()).Id;

            // OperationUserId and ExistUser come from the first row only and apply to the whole
            // batch; an empty list leaves them 0 and false.
            if (vm.Count > 0)
            {
                userId = vm[0].OperationUserId;
                existUser = vm[0].ExistUser;
            }
            // Maps each department path to its id, so a name repeated across rows costs one
            // GetFullPathId call.
            Dictionary<string, int?> departmentStorage = new Dictionary<string, int?>();
            foreach (var item in vm)
            {
                // Drops, without counting, rows with an empty account or name, an account failing
                // regAccount, or a non-empty card failing regCardNo.
                if (string.IsNullOrEmpty(item.Account) || string.IsNullOrEmpty(item.Name) || !regAccount.IsMatch(item.Account) || (!string.IsNullOrEmpty(item.CardNo) && !regCardNo.IsMatch(item.CardNo)))
                {
                    continue;
                }

                var id = Dal.UserDal.Instance.GetId(item.Account);
                // With ExistUser false, an existing account is counted and skipped. With ExistUser
                // true, it is counted but still sent on to BatchAddOrUpdate with the new rows.
                if (existUser == false && id > 0)
                {
                    //用户已存在
                    existCount++;
                    continue;
                }
                else
                {
                    if (id > 0)
                    {
                        existCount++;
                    }
                    if (item.DepartmentName != null && !departmentStorage.ContainsKey(item.DepartmentName))
                    {
                        // Department paths are resolved with domain id 0; a null name leaves
                        // DepartmentId null.
                        departmentStorage[item.DepartmentName] = Dal.DepartmentDal.Instance.GetFullPathId(item.DepartmentName, 0, 0 , false);
                    }
                    // ColorAuth and PrintAuth cannot stay FollowRole in an import: FollowRole or
                    // an undefined number becomes Auto and SelfPrint respectively.
                    if (item.ColorAuth == ColorAuth.FollowRole.GetValue() || !Enum.IsDefined(typeof(ColorAuth), item.ColorAuth))
                    {
                        item.ColorAuth = ColorAuth.Auto.GetValue();
                    }
                    if (item.PrintAuth == PrintAuth.FollowRole.GetValue() || !Enum.IsDefined(typeof(PrintAuth), item.PrintAuth))
                    {
                        item.PrintAuth = PrintAuth.SelfPrint.GetValue();
                    }

                    // For colour copy the mapping goes the other way: Prohibited or an undefined
                    // value becomes FollowRole, so LoginGet later uses the system-wide setting.
                    if (item.IsColorCopy == CCopyAuthExtension.GetValue(CCopyAuth.Prohibited) || !Enum.IsDefined(typeof(CCopyAuth), item.IsColorCopy))
                    {
                        item.IsColorCopy = CCopyAuth.FollowRole.GetValue();
                    }
                    // Copy and scan keep any defined PermissionsType value, including Prohibited;
                    // only undefined numbers fall back to FollowRole.
                    if (!Enum.IsDefined(typeof(PermissionsType), item.IsCopy))
                    {
                        item.IsCopy = PermissionsType.FollowRole.GetValue();
                    }
                    if (!Enum.IsDefined(typeof(PermissionsType), item.IsScan))
                    {
                        item.IsScan = PermissionsType.FollowRole.GetValue();
                    }


                    // A null CardNo becomes empty, while Email and Alias pass through as given.
                    var userDal = new UserDalModel
                    {
                        RoleId = defaultRoleId,
                        Account = item.Account,
                        Name = item.Name,
                        Password = string.IsNullOrEmpty(item.Password) ? "" : EncryptUtils.Encrypt(item.Password),
                        DepartmentId = item.DepartmentName != null ? departmentStorage[item.DepartmentName] : null,
                        CardNo = item.CardNo ?? string.Empty,
                        Email = item.Email,
                        ColorAuth = item.ColorAuth,
                        PrintAuth = item.PrintAuth,
                        Alias = item.Alias,
                        IsColorCopy = item.IsColorCopy,
                        IsCopy = item.IsCopy,
                        IsScan = item.IsScan
                    };
                    dalModel.Add(userDal);
                }
            }
            var userCount = Dal.UserDal.Instance.GetCount();
            var licenceModel = LicenseBll.Instance.GetInfo();
            // Existing accounts counted above are subtracted from the projected total before it is
            // compared with the licence.
            if (userCount + dalModel.Count - existCount > licenceModel.AuthUserCount)
            {
                string reson = "用户数量超出授权数量，不能添加！";
                LogUtils.Warn(reson, true);
                if (SysConfigBll.Instance.GetLicenseError())
                {
                    //发邮件
                    string emails = SysConfigBll.Instance.GetAdminEmail();
                    SendEmailBll.Instance.SendAsync(emails, "系统", "授权问题", reson);
                }
                return false;
            }
            // The log entry records the number the DAL reports, described as added or modified
            // users.
            var result = Dal.UserDal.Instance.BatchAddOrUpdate(dalModel);
            if (result > 0)
            {
                string description = string.Format("批量添加/修改用户数量：{0}", result);
                OperationLogBll.Instance.Add(userId, OperationLogType.BatchAddUser, description);
            }
            return true;
        }

        /// <summary>
        /// WebApi 批量添加永远忽略
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool BatchAdd4WebApi(List<UserAddModel> vm)
        {
            // Web API batch import with the same validation, department caching, normalisation and
            // licence check as BatchAdd. Existing accounts are never skipped: every valid row, new
            // or existing, goes to BatchAddOrUpdate4WebApi. OperationUserId comes from the first
            // row.
            int existCount = 0;
            var dalModel = new List<UserDalModel>();
            int userId = 0;
            var defaultRoleId = Dal.RoleDal.Instance.GetSystem(RoleType.Common.GetValue()).Id;

            if (vm.Count > 0)
            {
                userId = vm[0].OperationUserId;
            }
            Dictionary<string, int?> departmentStorage = new Dictionary<string, int?>();
            foreach (var item in vm)
            {
                if (string.IsNullOrEmpty(item.Account) || string.IsNullOrEmpty(item.Name) || !regAccount.IsMatch(item.Account) || (!string.IsNullOrEmpty(item.CardNo) && !regCardNo.IsMatch(item.CardNo)))
                {
                    continue;
                }
                var id = Dal.UserDal.Instance.GetId(item.Account);
                // Existing accounts are counted only for the licence arithmetic below.
                if (id > 0)
                {
                    existCount++;
                }
                if (item.DepartmentName != null && !departmentStorage.ContainsKey(item.DepartmentName))
                {
                    departmentStorage[item.DepartmentName] = Dal.DepartmentDal.Instance.GetFullPathId(item.DepartmentName, 0, 0, false);
                }
                if (item.ColorAuth == ColorAuth.FollowRole.GetValue() || !Enum.IsDefined(typeof(ColorAuth), item.ColorAuth))
                {
                    item.ColorAuth = ColorAuth.Auto.GetValue();
                }
                if (item.PrintAuth == PrintAuth.FollowRole.GetValue() || !Enum.IsDefined(typeof(PrintAuth), item.PrintAuth))
                {
                    item.PrintAuth = PrintAuth.SelfPrint.GetValue();
                }

                if (item.IsColorCopy == CCopyAuthExtension.GetValue(CCopyAuth.Prohibited) || !Enum.IsDefined(typeof(CCopyAuth), item.IsColorCopy))
                {
                    item.IsColorCopy = CCopyAuth.FollowRole.GetValue();
                }
                if (!Enum.IsDefined(typeof(PermissionsType), item.IsCopy))
                {
                    item.IsCopy = PermissionsType.FollowRole.GetValue();
                }
                if (!Enum.IsDefined(typeof(PermissionsType), item.IsScan))
                {
                    item.IsScan = PermissionsType.FollowRole.GetValue();
                }

                var userDal = new UserDalModel
                {
                    RoleId = defaultRoleId,
                    Account = item.Account,
                    Name = item.Name,
                    Password = string.IsNullOrEmpty(item.Password) ? "" : EncryptUtils.Encrypt(item.Password),
                    DepartmentId = item.DepartmentName != null ? departmentStorage[item.DepartmentName] : null,
                    CardNo = item.CardNo ?? string.Empty,
                    Email = item.Email,
                    ColorAuth = item.ColorAuth,
                    PrintAuth = item.PrintAuth,
                    Alias=item.Alias,
                    IsColorCopy = item.IsColorCopy,
                    IsCopy = item.IsCopy,
                    IsScan = item.IsScan
                };
                dalModel.Add(userDal);
            }
            var userCount = Dal.UserDal.Instance.GetCount();
            var licenceModel = LicenseBll.Instance.GetInfo();
            // Licence arithmetic: with 90 stored users, 15 valid rows of which 5 already exist,
            // and AuthUserCount 100, the check computes 90 + 15 - 5 = 100. That is not above 100,
            // so the import proceeds. One more new row would make 101 and refuse the whole batch.
            if (userCount + dalModel.Count - existCount > licenceModel.AuthUserCount)
            {
                string reson = "用户数量超出授权数量，不能添加！";
                LogUtils.Warn(reson, true);
                if (SysConfigBll.Instance.GetLicenseError())
                {
                    //发邮件
                    string emails = SysConfigBll.Instance.GetAdminEmail();
                    SendEmailBll.Instance.SendAsync(emails, "系统", "授权问题", reson);
                }
                return false;
            }
            // Written through the Web API variant of the DAL batch call; returns true even when it
            // reports 0 rows.
            var result = Dal.UserDal.Instance.BatchAddOrUpdate4WebApi(dalModel);
            if (result > 0)
            {
                string description = string.Format("批量添加/修改用户数量：{0}", result);
                OperationLogBll.Instance.Add(userId, OperationLogType.BatchAddUser, description);
            }
            return true;
        }

        /// <summary>
        /// Updates one user and returns the refreshed DTO, or null with msg set. The change
        /// description is built first because the fields it compares are overwritten on the same
        /// object right after.
        /// </summary>
        public UserInfoModel Update(UserAddModel vm, out string msg)
        {
            msg = string.Empty;
            UpdateUserMsg result;
            var dalModel = Dal.UserDal.Instance.Get(vm.Id);
            if (dalModel == null)
            {
                msg = UpdateUserMsg.NotExist.GetText(vm.Language);
                return null;
            }

            string descriptionMsg = MsgByCompared(dalModel, vm);
            dalModel.Id = vm.Id;
            dalModel.Account = vm.Account;
            dalModel.Alias = vm.Alias;
            dalModel.Name = vm.Name;
            // An empty password is written as null on the model rather than encrypted;
            // UserDal.Update receives that null.
            dalModel.Password = !string.IsNullOrEmpty(vm.Password) ? EncryptUtils.Encrypt(vm.Password) : null;
            dalModel.DepartmentId = vm.DepartmentId;
            dalModel.Email = vm.Email;
            // System users keep their role, but every other field is still updated.
            if (dalModel.IsSystem != (int)IsSystem.是)
            {
                dalModel.RoleId = vm.RoleId;
            }
            dalModel.ColorAuth = vm.ColorAuth;
            dalModel.PrintAuth = vm.PrintAuth;
            dalModel.IsColorCopy = vm.IsColorCopy;
            dalModel.IsCopy = vm.IsCopy;
            dalModel.IsScan = vm.IsScan;
            if (Dal.UserDal.Instance.Update(dalModel, out result) > 0)
            {
                // Re-reads the user after saving, so the returned DTO and the log's after-snapshot
                // reflect the stored state.
                var dalModelAfter = Dal.UserDal.Instance.Get(vm.Id);
                var dtoModel = Get(dalModelAfter);
                
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdateUser, descriptionMsg, dalModel, dalModelAfter);
                return dtoModel;
            }
            msg = result.GetText(vm.Language);
            return null;
        }

        /// <summary>
        /// Builds the Chinese change description for the update log by comparing the stored record
        /// with the request field by field. A missing department or role record ends the comparison
        /// early and returns the text built so far, so later fields such as print rights or alias
        /// go unreported. A null Alias is set to "" on the passed model.
        /// </summary>
        public string MsgByCompared(UserDalModel dalModel, UserAddModel vm)
        {
            string message = string.Format("将用户【{0}】", dalModel.Account);
            if (!dalModel.Name.Equals(vm.Name))
            {
                message += string.Format("姓名【{0}】改成【{1}】；", dalModel.Name, vm.Name);
            }
            if (!dalModel.Email.Equals(vm.Email))
            {
                message += string.Format("邮箱【{0}】改成【{1}】；", dalModel.Email, vm.Email);
            }
            // Compared only when either side has a department, with "无部门" standing for none; for
            // example, moving from Sales to none reads "将部门【Sales】换成【无部门】；".
            if (dalModel.DepartmentId != null || vm.DepartmentId != null)
            {
                var departmentName1 = "无部门";
                var departmentName2 = "无部门";
                if (dalModel.DepartmentId != null)
                {
                    var dalModel1 = Dal.DepartmentDal.Instance.Get(dalModel.DepartmentId.Value);
                    if (dalModel1 == null)
                    {
                        return message;
                    }
                    departmentName1 = dalModel1.Name;

                }
                if (vm.DepartmentId != null)
                {
                    var dalModel2 = Dal.DepartmentDal.Instance.Get(vm.DepartmentId.Value);
                    if (dalModel2 == null)
                    {
                        return message;
                    }
                    departmentName2 = dalModel2.Name;
                }
                message += string.Format("将部门【{0}】换成【{1}】；", departmentName1, departmentName2);
            }
            // A new password is detected by encrypting it and comparing the result with the stored
            // ciphertext; an empty request password is not compared.
            if (!string.IsNullOrEmpty(vm.Password) && !dalModel.Password.Equals(EncryptUtils.Encrypt(vm.Password)))
            {
                message += "修改密码";
            }
            if (dalModel.RoleId != vm.RoleId)
            {
                var dalModel1 = Dal.RoleDal.Instance.Get(dalModel.RoleId);
                var dalModel2 = Dal.RoleDal.Instance.Get(vm.RoleId);
                if (dalModel1 == null || dalModel2 == null)
                {
                    return message;
                }
                message += string.Format("角色【{0}】改成【{1}】；", dalModel1.Name, dalModel2.Name);
            }
            // Rights are described by their Chinese enum texts through GetText("zh").
            if (dalModel.PrintAuth != vm.PrintAuth)
            {
                message += string.Format("打印权限【{0}】改成【{1}】；", ((PrintAuth)dalModel.PrintAuth).GetText("zh"), ((PrintAuth)vm.PrintAuth).GetText("zh"));
            }
            if (dalModel.ColorAuth != vm.ColorAuth)
            {
                message += string.Format("色彩权限【{0}】改成【{1}】；", ((ColorAuth)dalModel.ColorAuth).GetText("zh"), ((ColorAuth)vm.ColorAuth).GetText("zh"));
            }
            // Setting a null alias to "" lets Equals run on a string, so a stored null compared
            // with an empty request alias counts as unchanged.
            if (string.IsNullOrEmpty(dalModel.Alias))
            {
                dalModel.Alias = "";
            }
            if (!dalModel.Alias.Equals(vm.Alias))
            {
                message += string.Format("别名【{0}】改成【{1}】；", dalModel.Alias, vm.Alias);
            }
            return message;
        }

        /// <summary>
        /// 批量更新
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool BatchUpdate(BatchUserUpdateModel vm)
        {
            // Sets the department and, optionally, print and colour rights for many users in one
            // DAL call, and builds a log message of the changes. Returns false only when a
            // non-zero department id does not exist. Otherwise it returns true whether or not
            // BatchUpdate succeeded, and the log entry is written only when it did.
            bool isSuccess = false;
            var dalModel = new BatchUserUpdateDalModel();
            if (vm.UserIds == null)
            {
                dalModel.UserIds = new List<int>();
            }
            else
            {
                dalModel.UserIds = vm.UserIds;
            }
            dalModel.DepartmentId = vm.DepartmentId;
            string message = string.Empty;
            DepartmentInfoModel departmentDalModel = null;
            // DepartmentId 0 is passed on without adding any text; null is passed on and logged as
            // no department.
            if (dalModel.DepartmentId.HasValue)
            {
                if (dalModel.DepartmentId.Value != 0)
                {
                    if (dalModel.DepartmentId != null && (departmentDalModel = DepartmentBll.Instance.Get(dalModel.DepartmentId.Value)) == null)
                    {
                        return isSuccess;
                    }
                    message += String.Format("将所选用户的部门换成【{0}】；", departmentDalModel.Name);
                }
            }
            if (dalModel.DepartmentId == null)
            {
                message += "将所选用户的部门换成【无部门】；";
            }
            
            // Rights are set only when given and defined in their enum; otherwise the DAL model
            // keeps its default and the message leaves them out.
            if (vm.PrintAuth.HasValue && Enum.IsDefined(typeof(PrintAuth), vm.PrintAuth))
            {
                dalModel.PrintAuth = vm.PrintAuth;
                message += String.Format("将所选用户的打印权限改成【{0}】；", ((PrintAuth)vm.PrintAuth.Value).GetText("zh"));
            }
            if (vm.ColorAuth.HasValue && Enum.IsDefined(typeof(ColorAuth), vm.ColorAuth))
            {
                dalModel.ColorAuth = vm.ColorAuth;
                message += String.Format("将所选用户的色彩权限改成【{0}】；", ((ColorAuth)vm.ColorAuth.Value).GetText("zh"));
            }
            if (Dal.UserDal.Instance.BatchUpdate(dalModel))
            {
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.BatchUpdateUser, message);
            }
            isSuccess = true;
            return isSuccess;
        }

        /// <summary>
        /// Changes the password after checking the old one against the decrypted stored value. A
        /// wrong old password sets error; an unknown user returns false with error null. The log
        /// entry is written under the user's own id, with before and after records.
        /// </summary>
        public bool UpdatePassword(UserPasswordModel vm, out string error)
        {
            error = null;
            bool isSuccess = false;
            var dalModel = Dal.UserDal.Instance.Get(vm.Id);
            if (dalModel != null)
            {
                if (vm.OldPassword == EncryptUtils.Decrypt(dalModel.Password))
                {
                    if (Dal.UserDal.Instance.UpdatePassword(vm.Id, EncryptUtils.Encrypt(vm.NewPassword)) > 0)
                    {
                        isSuccess = true;
                        var dalModel1 = Dal.UserDal.Instance.Get(vm.Id);
                        OperationLogBll.Instance.Add(vm.Id, OperationLogType.UpdataPassword, "修改密码", dalModel, dalModel1);
                    }
                }
                else
                {
                    error = "原密码不正确！";
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Options for user pickers, optionally filtered by department; Name is shown as
        /// "Name(Account)", for example "Ann(ann01)".
        /// </summary>
        public List<UserSelectModel> GetSelectList(int? departmentId)
        {
            return Dal.UserDal.Instance.GetSelectList(departmentId).Select(q => new UserSelectModel
            {
                Id = q.Id,
                DepartmentId = q.DepartmentId,
                Account = q.Account,
                Name = string.Format("{0}({1})", q.Name, q.Account)
            }).ToList();
        }

        /// <summary>
        /// Users holding the given role; unlike GetSelectList, Name is the plain name.
        /// </summary>
        public List<UserSelectModel> GetUserRoleList(int RoleId)
        {
            return Dal.UserDal.Instance.GetUserRoleList(RoleId).Select(q => new UserSelectModel
            {
                Id = q.Id,
                DepartmentId = q.DepartmentId,
                Account = q.Account,
                Name = q.Name
            }).ToList();
        }

        /// <summary>
        /// Replaces a user's card list. Duplicates are removed and the numbers joined with ';', so
        /// ["A","B","A","C"] gives "A;B;C". If any card already belongs to another user, null is
        /// returned and nothing is written. A null or empty list becomes one empty entry, so the
        /// user's cards are set to an empty string.
        /// </summary>
        public UserCardModel AddCardNo(UserCardModel vm)
        {
            if (vm.CardNo == null || vm.CardNo.Count <= 0)
            {
                vm.CardNo = new List<string>() { "" };
            }
            vm.CardNo = vm.CardNo.Distinct().ToList();
            var dalModel = new UserCardAddDalModel();
            dalModel.CardNo = vm.CardNo;
            dalModel.UserId = vm.UserId;

            StringBuilder cardNo = new StringBuilder();
            int index = 1;
            foreach (var item in dalModel.CardNo)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    var dalModel2 = Dal.UserCardDal.Instance.Get(item);
                    // A card held by this same user is allowed, so resubmitting the current list
                    // passes.
                    if (dalModel2 != null && dalModel2.UserId != vm.UserId)
                    {
                        return null;
                    }
                    cardNo.Append(item);
                    if (index < dalModel.CardNo.Count)
                    {
                        cardNo.Append(";");
                    }
                    index++;
                }
            }

            var Card = string.Empty;
            // The user is read after UpdateCardNo, and its CardNo goes into the log together with
            // the new joined string.
            if (dalModel.CardNo != null && Dal.UserDal.Instance.UpdateCardNo(dalModel.UserId, cardNo.ToString(), out Card) > 0)
            {
                string description = string.Format("账号【{0}】添加卡号【{1}】", dalModel.UserId.ToString(), cardNo);
                var dal = Dal.UserDal.Instance.Get(dalModel.UserId);
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.AddUserCard, description, dal == null ? null : dal.CardNo, cardNo.ToString());
            }
            // Returns the request with its de-duplicated list, also when UpdateCardNo reports no
            // rows.
            return vm;
        }

        public int GetUserId(string account)
        {
            return Dal.UserDal.Instance.GetId(account);
        }

        /// <summary>
        /// Looks up a user by name. msg says whether the user exists, and the DAL's id (0 or less
        /// when missing) is returned either way.
        /// </summary>
        public int GetUserIdByName(string name, out string msg)
        {
            var result = Dal.UserDal.Instance.GetUserIdByName(name);
            if (result > 0)
            {
                msg = "用户存在！";
                return result;
            }
            msg = "用户不存在！";
            return result;
        }

        /// <summary>
        /// Same as GetUserIdByName, keyed by alias.
        /// </summary>
        public int GetUserIdByAlias(string Alias, out string msg)
        {
            var result = Dal.UserDal.Instance.GetUserIdByAlias(Alias);
            if (result > 0)
            {
                msg = "用户存在！";
                return result;
            }
            msg = "用户不存在！";
            return result;
        }

        /// <summary>
        /// Decides whether the office-copy feature applies to a user; it requires the KM_EISOO
        /// licence, and without it the result is false. The watch list holds user ids or department
        /// ids depending on the configured content type, and a black list inverts the membership
        /// result. For example, with a black list of user ids {7}, user 7 gets false and user 8
        /// gets true. Under a department list, a user without a department counts as not listed.
        /// </summary>
        public bool IsOfficeCopy(int userId)
        {
            var isOpen = LicenseBll.Instance.IsOpen(LicenseKey.KM_EISOO);
            if (isOpen)
            {
                isOpen = false;
                int listType = SysConfigBll.Instance.GetOfficeCopyWatchListType();
                int listContentType = SysConfigBll.Instance.GetOfficeCopyListContentType();
                List<int> idList = Dal.OfficeCopyWatchListDal.Instance.GetList(listContentType);
                if (listContentType == ListContentType.User.GetValue())
                {
                    isOpen = idList.Contains(userId);
                }
                else if (listContentType == ListContentType.Department.GetValue())
                {
                    var user = Dal.UserDal.Instance.Get(userId);
                    if (user != null && user.DepartmentId != null)
                    {
                        isOpen = idList.Contains(user.DepartmentId.Value);
                    }
                }
                if (listType == WatchListType.BlackList.GetValue())
                {
                    //黑名单
                    isOpen = !isOpen;
                }
            }
            return isOpen;
        }
        
        public bool IsWatermark(int userId)
        {
            return LicenseBll.Instance.IsOpen(LicenseKey.Watermark);
        }

		/// <summary>
		/// True when the DAL returns a positive number for this user and role type, false for 0 or
		/// a negative number.
		/// </summary>
		public bool GetRoleByUID(int uID, int roleType)
        {
            int result = Dal.UserDal.Instance.GetRoleByUID(uID, roleType);
            if (result <= 0)
                return false;
            return true;
        }
        /// <summary>
        /// Writes a logout entry and returns what OperationLogBll.Add returns; an unknown user
        /// writes nothing and returns 0.
        /// </summary>
        public int AddLogoutLog(int uid)
        {
            var userModel = Dal.UserDal.Instance.Get(uid);
            if (userModel != null)
            {
                string description = string.Format("当前登出用户账号为【{0}】", userModel.Account);
                return OperationLogBll.Instance.Add(userModel.Id, OperationLogType.Logout, description);
            }
            return 0;
        }


        /// <summary>
        /// Same mapping as Get(int), but looked up by account; returns null when the account is
        /// absent.
        /// </summary>
        public UserInfoModel GetUserInfoByAccount(string account)
        {
            UserInfoModel dtoModel = null;
            var dalModel = Dal.UserDal.Instance.GetUserInfoByAccount(account);
            if (dalModel == null)
            {
                return null;
            }
            dtoModel = Get(dalModel);
            return dtoModel;
        }

        /// <summary>
        /// Creates a password-recovery token for the account and the given time through
        /// RetrievePwdTokenDal and returns it.
        /// </summary>
        public string CreateRetrievePwdToken(string account , DateTime time)
        {
            return Dal.RetrievePwdTokenDal.Instance.Create(account, time);
        }

        /// <summary>
        /// Resets a password using a recovery token, where Key is the token and Value the new
        /// plaintext password. The token is deleted only after the password update reports rows, so
        /// a failed update leaves it usable. An unknown token or account returns false.
        /// </summary>
        public bool ResetPassword(KeyValueModel vm)
        {
            string account = Dal.RetrievePwdTokenDal.Instance.GetAccount(vm.Key);
            var dtoModel = Dal.UserDal.Instance.GetUserInfoByAccount(account);
            if (dtoModel != null)
            {
                if (Dal.UserDal.Instance.UpdatePassword(dtoModel.Id, EncryptUtils.Encrypt(vm.Value)) > 0)
                {
                    Dal.RetrievePwdTokenDal.Instance.Delete(account , vm.Key);
                    return true;
                }
            }
            return false;
        }
    }
}
