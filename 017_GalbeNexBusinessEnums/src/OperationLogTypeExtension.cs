/*
 * Maps OperationLogType to an int code and a display label for logged administrative actions, such
 * as adding users, changing prices or syncing a domain. GetText first asks LanguageEnums for the
 * member name in the requested language's OperationLogType.xml and returns that text whenever it
 * is not null. Otherwise it picks one of the built-in Chinese labels below, ending in
 * string.Empty.
 */
namespace GalbeNex.Business.Enums
{
    public static class OperationLogTypeExtension
    {
        public static int GetValue(this OperationLogType value)
        {
            return (int)value;
        }

        /// <summary>
        /// The lookup key is the member name, so names such as UpdataPassword and UpdataRole must
        /// be spelled the same way as elements in OperationLogType.xml. Renaming a member stops its
        /// translation from being found.
        /// </summary>
        public static string GetText(this OperationLogType value, string langue = "zh")
        {
            var txt = LanguageEnums.GetText(typeof(OperationLogType), value.ToString(), langue);
            if (txt != null)
            {
                return txt;
            }

            // C# rejects two case labels with the same constant, so every member listed here has a
            // distinct number. The order of the cases has no effect on the result.
            switch (value)
            {
                case OperationLogType.AddUser:
                    return "添加用户";
                case OperationLogType.UpdateUser:
                    return "修改用户";
                case OperationLogType.DeleteUser:
                    return "删除用户";
                case OperationLogType.UpdataPassword:
                    return "修改密码";
                case OperationLogType.AddRole:
                    return "添加角色";
                case OperationLogType.UpdataRole:
                    return "修改角色";
                case OperationLogType.DeleteRole:
                    return "删除角色";
                case OperationLogType.AddDepartment:
                    return "添加部门";
                case OperationLogType.UpdateDepartment:
                    return "修改部门";
                case OperationLogType.DeleteDepartment:
                    return "删除部门";
                case OperationLogType.UpdateRoleWebModule:
                    return "设置角色菜单";

                // These two reuse the texts that AddMoneyType gives Add and Subtract. Money log
                // entries and money types read alike unless one XML file overrides only its own
                // enum.
                case OperationLogType.AddUserMoney:
                    return "充值";
                case OperationLogType.SubtractUserMoney:
                    return "扣费";

                case OperationLogType.AddCardParse:
                    return "添加卡号解析";
                case OperationLogType.UpdateCardParse:
                    return "修改卡号解析";
                case OperationLogType.DeleteCardParse:
                    return "删除卡号解析";
                case OperationLogType.DeleteCardMachine:
                    return "删除刷卡器";

                // A translation file needs elements only for the members it overrides. Each member
                // without an element, like any of these, falls through to its built-in label on
                // its own.
                case OperationLogType.AddPrinterInfo:
                    return "添加打印机";
                case OperationLogType.UpdatePrinterInfo:
                    return "修改打印机";
                case OperationLogType.DeletePrinterInfo:
                    return "删除打印机";
                case OperationLogType.UpdateSysConfig:
                    return "修改系统配置";

                case OperationLogType.DeleteServerInfo:
                    return "删除服务器";
                case OperationLogType.DeleteServiceInfo:
                    return "删除服务信息";
                case OperationLogType.UpdateServiceInfo:
                    return "修改服务信息";
                case OperationLogType.UpdatePrintMonitorConfig:
                    return "修改打印服务监控配置";
                case OperationLogType.UpdatePrintMonitorEmail:
                    return "修改打印服务监控邮箱";
                case OperationLogType.BatchAddUser:
                    return "批量添加用户";
                case OperationLogType.BatchUpdateUser:
                    return "批量修改用户";
                case OperationLogType.UpdatePrintServiceIpLimit:
                    return "修改打印服务IP限制";
                case OperationLogType.AddUserCard:
                    return "添加卡号";
                case OperationLogType.UpdatePrintService:
                    return "修改打印服务";
                case OperationLogType.DeletePrintService:
                    return "删除打印服务";
                case OperationLogType.UpdateSdkService:
                    return "修改SDK服务";
                case OperationLogType.DeleteSdkService:
                    return "删除SDK服务";
                case OperationLogType.DeleteDomainInfo:
                    return "删除域信息";
                case OperationLogType.AddDomainInfo:
                    return "增加域信息";
                case OperationLogType.DomainInfoSync:
                    return "域同步";
                case OperationLogType.AddPriceInfo:
                    return "添加价格";
                case OperationLogType.UpdatePriceInfo:
                    return "修改价格";
                case OperationLogType.DeletePriceInfo:
                    return "删除价格";
                case OperationLogType.UpdatePrinterPrice:
                    return "修改打印机价格";

                // Example: SystemColorAuth.GetText("en") reads the SystemColorAuth element from
                // Enums\en\OperationLogType.xml. If the folder, the file or the element is
                // missing, it returns the built-in label below.
                case OperationLogType.SystemSetColumn:      //系统--设置列配置
                    return "设置列配置";

                case OperationLogType.SystemColorAuth:      //系统--色彩权限配置
                    return "系统色彩权限设置";

                case OperationLogType.SystemCertificationSet:      //系统--认证设置
                    return "系统认证设置";

                case OperationLogType.SystemRoutineSet:        //系统--常规设置
                    return "系统常规设置";

                case OperationLogType.UpdateEmailSetting:
                    return "修改邮件设置";

                case OperationLogType.AddOrUpdateUserAmount:
                    return "用户限量";

                case OperationLogType.AddOrUpdateDepartmentAmount:
                    return "部门限量";

                #region 项目

                // #region only groups lines in the editor and has no effect on which case matches.
                case OperationLogType.AddProjectInfo:
                    return "添加项目";
                case OperationLogType.UpdateProjectInfo:
                    return "修改项目";
                case OperationLogType.DeleteProjectInfo:
                    return "删除项目";

                #endregion 项目

                case OperationLogType.UpdateDomainField:      //修改字段列
                    return "修改域同步列";

                case OperationLogType.UpdatePrinterSdkInfo:
                    return "配置打印机SDK";

                case OperationLogType.SystemWebPrint:      //系统--Web打印
                    return "系统Web打印设置";

                case OperationLogType.UpdateAdminEmail:        //修改管理员邮箱
                    return "修改管理员邮箱";

                case OperationLogType.LicenseSet:        //License权限设置
                    return "License权限设置";

                case OperationLogType.DeletePrinterSdkInfo:        //删除打印机SDK
                    return "删除打印机SDK";

                case OperationLogType.UpdateDepartmentPeriod:      //修改部门重置周期
                    return "修改限量重置周期";

                case OperationLogType.ApprovalDelegate:        //审批委托
                    return "审批委托";

                case OperationLogType.KeyWord:
                    return "关键字";

                case OperationLogType.Approval:
                    return "审批";

                case OperationLogType.Security:      //密级打印
                    return "密级";

                case OperationLogType.AddOrUpdateDepartLimits:        //添加或修改部门的限量额度
                    return "添加或修改部门限量额度";

                case OperationLogType.UpdateDepartReset:        //修改部门限量的重置额度
                    return "修改部门限量的重置额度";

                case OperationLogType.UpdateOpenAutoSyncDomain:        //修改自动同步AD域开关
                    return "修改自动同步AD域开关";

                case OperationLogType.DomainDepartSynch:        //域部门同步
                    return "域部门同步";

                case OperationLogType.DomainUserSynch:
                    return "域用户同步";

                case OperationLogType.ExportUser:           //导出用户数据
                    return "导出用户";
                case OperationLogType.BatchCancelPrint:           //批量取消打印
                    return "批量取消打印";

                case OperationLogType.PreviewFile:           //预览打印文件
                    return "预览文件";

                // Login and Logout go through the same XML lookup on every call. When no Enums
                // folder exists, GetLangue caches nothing, so each call repeats two directory
                // checks.
                case OperationLogType.Login:           //登录
                    return "登录";

                case OperationLogType.Logout:           //登出
                    return "登出";
                // The built-in label is the same whatever language is requested, so an "en"
                // request with no English XML still gets Chinese text.
                case OperationLogType.SystemCCopyAuth:        //系统彩复权限设置
                    return "系统彩复权限设置";

                case OperationLogType.SystemCopyAuth:        //系统复印权限设置
                    return "系统复印权限设置";

                case OperationLogType.SystemScanAuth:        //系统扫描权限设置
                    return "系统扫描权限设置";

                case OperationLogType.SystemPrintAuth:        //系统打印权限设置
                    return "系统打印权限设置";

                // A new OperationLogType member needs a case here or an element in the XML; with
                // neither, its log label is string.Empty.
                case OperationLogType.AddDriveType:         //添加驱动类型
                    return "添加驱动类型";

                case OperationLogType.UpdateDriveType:          //修改驱动类型
                    return "修改驱动类型";

                case OperationLogType.DeleteDriveType:           //删除驱动类型
                    return "删除驱动类型";
            }
            // Reached for any value not listed above when the XML gives no text, including numbers
            // with no named member. GetText therefore never returns null.
            return string.Empty;
        }
    }
}
