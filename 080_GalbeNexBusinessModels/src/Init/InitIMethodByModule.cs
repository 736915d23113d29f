using CSR.Logs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Models.Init
{
    /// <summary>
    /// Seeds WebMethod: the web actions ("Controller/Action") each menu module opens. A role gets
    /// the methods of the modules granted to it (WebMethodDal.GetList), and the web's AuthAttribute
    /// lets a request through only when its path is among them. The lists are the public actions of
    /// the web controller behind each module's page; a module whose page has no controller of its
    /// own gets none here.
    /// </summary>
    internal static class InitIMethodByModule
    {
        /// <summary>
        /// Keys are Menu values cast to int and stored as WebModuleId, so each Menu value must
        /// equal the id that InitWebModule.Init gives that module.
        /// </summary>
        static Dictionary<int, string[]> list = new Dictionary<int, string[]>
        {
            { (int)Menu.BSServer, new[] { "BSServer/GetServerData" } },
            { (int)Menu.BSPrinter, new[] { "BSPrinter/GetPrinterData", "BSPrinter/GetPrintMonitorStatus", "BSPrinter/UpdatePrinterSettings" } },
            { (int)Menu.BSSupervisory, new[] { "OperationManager/GetPrintMonitorList", "OperationManager/GetNetworkPageData", "OperationManager/GetMeterReadingDay", "OperationManager/GetPrinterPageData", "OperationManager/UpdateMeterReadingDay", "OperationManager/GetPrinterAlerPageData", "OperationManager/GetPrinterUesRatioPageData", "OperationManager/SendManualMeterReading", "OperationManager/ManualSendMeterReading", "OperationManager/GetRealTimeData" } },
            { (int)Menu.NetworkMeterReading, new[] { "OperationManager/GetPrintMonitorList", "OperationManager/GetNetworkPageData", "OperationManager/GetMeterReadingDay", "OperationManager/GetPrinterPageData", "OperationManager/UpdateMeterReadingDay", "OperationManager/GetPrinterAlerPageData", "OperationManager/GetPrinterUesRatioPageData", "OperationManager/SendManualMeterReading", "OperationManager/ManualSendMeterReading", "OperationManager/GetRealTimeData" } },
            { (int)Menu.ExceptionCodeSubscription, new[] { "OperationManager/GetPrintMonitorList", "OperationManager/GetNetworkPageData", "OperationManager/GetMeterReadingDay", "OperationManager/GetPrinterPageData", "OperationManager/UpdateMeterReadingDay", "OperationManager/GetPrinterAlerPageData", "OperationManager/GetPrinterUesRatioPageData", "OperationManager/SendManualMeterReading", "OperationManager/ManualSendMeterReading", "OperationManager/GetRealTimeData" } },
            { (int)Menu.SystemLog, new[] { "SystemLog/GetLogServiceList", "SystemLog/GetLogDate", "SystemLog/GetLogType", "SystemLog/GetPageList" } },
            { (int)Menu.SecretManage, new[] { "SecretManage/GetPrintSets", "SecretManage/GetMonSettings", "SecretManage/UpdateSeting" } },
            { (int)Menu.SearchFiles, new[] { "Keyword/GetKeywordPage", "Keyword/AddKeywordInfo", "Keyword/DeleteKeywordById", "Keyword/GetKeywordStrategyById", "Keyword/UpdateKeywordStrategyById" } },
            { (int)Menu.ActionLog, new[] { "ActionLog/GetOperationLogs", "ActionLog/GetDropList" } },
            { (int)Menu.WaterMark, new[] { "WaterMark/GetWaterMark", "WaterMark/SetTextWatermark", "WaterMark/SetImageWatermark", "WaterMark/UploadCustomFile", "WaterMark/GetWaterMarkWatchList", "WaterMark/UpdatePrintServiceWatchList", "WaterMark/GetWaterMarkWatch", "WaterMark/GetWaterMarkPageList" } },
            { (int)Menu.WaterMarkSet, new[] { "WaterMark/GetWaterMark", "WaterMark/SetTextWatermark", "WaterMark/SetImageWatermark", "WaterMark/UploadCustomFile", "WaterMark/GetWaterMarkWatchList", "WaterMark/UpdatePrintServiceWatchList", "WaterMark/GetWaterMarkWatch", "WaterMark/GetWaterMarkPageList" } },
            { (int)Menu.PrintDoc, new[] { "PrintDoc/GetPrintDocuments", "PrintDoc/IsCancelPrint", "PrintDoc/DocView", "PrintDoc/GetDocumentFile", "PrintDoc/DownLoadFile", "PrintDoc/InitViewPdfPage", "PrintDoc/GetDocView", "UpFile/GetPowers", "UpFile/UploadFile", "UpFile/UploadFileToService", "UpFile/GetPrintServiceLt", "UpFile/GetProjectList", "UpFile/GetPrinterList", "UpFile/IsPrintValidate", "UpFile/SubmitPrintDoc" } },
            { (int)Menu.AuditManage, new[] { "AuditManage/GetPrintDocuments", "AuditManage/GetDropBox", "AuditManage/GetFullTextSearch" } },
            { (int)Menu.ApprovalDeno, new[] { "ApprovalDocList/GetPrintApprovalDoc", "ApprovalDocList/ApprovesDoc", "ApprovalDocList/RejectsDoc", "ApprovalDocList/ApprovesDocs", "ApprovalDocList/RejectsDocs", "ApprovalDocList/GetDelegateLogPageList", "ApprovalDocList/GetDelegateUser", "ApprovalDocList/AddDelegateUser", "ApprovalDocList/DeleteDelegateUser", "ApprovalDocList/GetApprovalConfig", "ApprovalDocList/SetApprovalConfig" } },
            { (int)Menu.RecordManage, new[] { "AuditManage/GetPrintDocuments", "AuditManage/GetDropBox", "AuditManage/GetFullTextSearch" } },
            { (int)Menu.ADDomain, new[] { "BSFinance/GetDomainList", "BSFinance/GetUserFields", "BSFinance/GetDomainField", "BSFinance/UpdateDomainField", "BSFinance/GetDomainSyncSet", "BSFinance/UpdateDomainSyncSet", "BSFinance/GetDomainDirectoryList", "BSFinance/BatchSynchroUser", "BSFinance/UpdateDomainOUSet", "BSFinance/ClearDomainLastSyncUserDate" } },
            { (int)Menu.UserList, new[] { "User/Login", "User/Logout", "User/GetUserInfo", "User/GetRoleByUID", "User/AddUser", "User/UpdateUser", "User/GetUserPageData", "User/CreateDownloadFile", "User/UploadUserFile", "User/BatchUploadUser", "User/Download", "User/GetNoBindCards", "User/BatchUpdateUser", "User/DeleteUser", "User/GetColumnSet", "User/SaveColumnSet", "User/GetDepartList", "User/GetDepartUser", "User/AddDepart", "User/UpdateDepart", "User/DeleteDepart", "User/GetUserLimitPageData", "User/GetUserResetPageData", "User/UpdateUserLimit", "User/UpdateDepartLimit", "User/UpdateUserReset", "User/BindUserCards", "User/UpdatePwd", "User/GetHomeUseData", "User/GetPrinterQuantity", "User/GetUserPrints", "User/GetDepartResetPeriod", "User/GetUserResetPeriod", "User/AddorUpdateDepartDepartResetPeriod", "User/AddorUpdateUserResetPeriod", "User/DeleteUnBindCard", "User/GetPwdConfig", "User/ForgetPwdSendEmail", "User/ResetPassword", "User/BatchUpdatePanelPwd", "User/BatchUpdatePanelState" } },
            { (int)Menu.BSDepartQuota, new[] { "Amount/GetUserMoneys", "Amount/BatchUpdateUserMoney", "Amount/GetUserMoneyPage" } },
            { (int)Menu.BSDepartLimited, new[] { "DepartLimited/GetDepartLimitsPageData", "DepartLimited/GetDepartResetPageData", "DepartLimited/UpdateDepartLimits", "DepartLimited/UpdateDepartReset" } },
            { (int)Menu.BSChargeSetting, new[] { "CostSet/AddPrice", "CostSet/DeletePrice", "CostSet/GetPricePage", "ProjectList/GetProjectPageData", "ProjectList/AddProject", "ProjectList/DelProject", "ProjectList/GetDropBox", "ProjectList/GetProjectUser", "ProjectList/UpdateProjectUser" } },
            { (int)Menu.BSChargeAssistant, new[] { "CostList/GetPageData", "CostList/GetPriceLt", "CostList/UpdatePrinterPrice" } },
            { (int)Menu.DataCenterUserReport, new[] { "DataCenter/GetUserReportPageData", "DataCenter/GetUserReportPaperData", "DataCenter/GetUserReportChartData", "DataCenter/GetDepartReportPageData", "DataCenter/GetDepartReportPaperData", "DataCenter/GetDepartReportChartData", "DataCenter/GetPrinterReportPageData", "DataCenter/GetPrinterReportPaperData", "DataCenter/GetPrinterReportChartData", "DataCenter/CreateUserReportFile", "DataCenter/CreateDepartmentReportFile", "DataCenter/CreateDeviceReportFile", "DataCenter/CreateUserDocReportFile", "DataCenter/CreateDepartmentDocReportFile", "DataCenter/CreateDeviceDocReportFile", "DataCenter/GetReportFileSchedule", "DataCenter/GetDepartmentMonthRatioData", "DataCenter/GetUserMonthRatioData", "DataCenter/GetPrinterMonthRatioData", "DataCenter/DownloadFile", "DataCenter/SendReportFile", "DataCenter/GetReportSetData", "DataCenter/UpdateReportSet", "DataCenter/DeleteUserReportSet", "DataCenter/AddUserReportSet", "DataCenter/ReSendReportFile" } },
            { (int)Menu.DataCenterDepReport, new[] { "DataCenter/GetUserReportPageData", "DataCenter/GetUserReportPaperData", "DataCenter/GetUserReportChartData", "DataCenter/GetDepartReportPageData", "DataCenter/GetDepartReportPaperData", "DataCenter/GetDepartReportChartData", "DataCenter/GetPrinterReportPageData", "DataCenter/GetPrinterReportPaperData", "DataCenter/GetPrinterReportChartData", "DataCenter/CreateUserReportFile", "DataCenter/CreateDepartmentReportFile", "DataCenter/CreateDeviceReportFile", "DataCenter/CreateUserDocReportFile", "DataCenter/CreateDepartmentDocReportFile", "DataCenter/CreateDeviceDocReportFile", "DataCenter/GetReportFileSchedule", "DataCenter/GetDepartmentMonthRatioData", "DataCenter/GetUserMonthRatioData", "DataCenter/GetPrinterMonthRatioData", "DataCenter/DownloadFile", "DataCenter/SendReportFile", "DataCenter/GetReportSetData", "DataCenter/UpdateReportSet", "DataCenter/DeleteUserReportSet", "DataCenter/AddUserReportSet", "DataCenter/ReSendReportFile" } },
            { (int)Menu.DeviceReport, new[] { "DataCenter/GetUserReportPageData", "DataCenter/GetUserReportPaperData", "DataCenter/GetUserReportChartData", "DataCenter/GetDepartReportPageData", "DataCenter/GetDepartReportPaperData", "DataCenter/GetDepartReportChartData", "DataCenter/GetPrinterReportPageData", "DataCenter/GetPrinterReportPaperData", "DataCenter/GetPrinterReportChartData", "DataCenter/CreateUserReportFile", "DataCenter/CreateDepartmentReportFile", "DataCenter/CreateDeviceReportFile", "DataCenter/CreateUserDocReportFile", "DataCenter/CreateDepartmentDocReportFile", "DataCenter/CreateDeviceDocReportFile", "DataCenter/GetReportFileSchedule", "DataCenter/GetDepartmentMonthRatioData", "DataCenter/GetUserMonthRatioData", "DataCenter/GetPrinterMonthRatioData", "DataCenter/DownloadFile", "DataCenter/SendReportFile", "DataCenter/GetReportSetData", "DataCenter/UpdateReportSet", "DataCenter/DeleteUserReportSet", "DataCenter/AddUserReportSet", "DataCenter/ReSendReportFile" } },
            { (int)Menu.CompareReport, new[] { "DataCenter/GetUserReportPageData", "DataCenter/GetUserReportPaperData", "DataCenter/GetUserReportChartData", "DataCenter/GetDepartReportPageData", "DataCenter/GetDepartReportPaperData", "DataCenter/GetDepartReportChartData", "DataCenter/GetPrinterReportPageData", "DataCenter/GetPrinterReportPaperData", "DataCenter/GetPrinterReportChartData", "DataCenter/CreateUserReportFile", "DataCenter/CreateDepartmentReportFile", "DataCenter/CreateDeviceReportFile", "DataCenter/CreateUserDocReportFile", "DataCenter/CreateDepartmentDocReportFile", "DataCenter/CreateDeviceDocReportFile", "DataCenter/GetReportFileSchedule", "DataCenter/GetDepartmentMonthRatioData", "DataCenter/GetUserMonthRatioData", "DataCenter/GetPrinterMonthRatioData", "DataCenter/DownloadFile", "DataCenter/SendReportFile", "DataCenter/GetReportSetData", "DataCenter/UpdateReportSet", "DataCenter/DeleteUserReportSet", "DataCenter/AddUserReportSet", "DataCenter/ReSendReportFile" } },
            { (int)Menu.ReportSet, new[] { "DataCenter/GetUserReportPageData", "DataCenter/GetUserReportPaperData", "DataCenter/GetUserReportChartData", "DataCenter/GetDepartReportPageData", "DataCenter/GetDepartReportPaperData", "DataCenter/GetDepartReportChartData", "DataCenter/GetPrinterReportPageData", "DataCenter/GetPrinterReportPaperData", "DataCenter/GetPrinterReportChartData", "DataCenter/CreateUserReportFile", "DataCenter/CreateDepartmentReportFile", "DataCenter/CreateDeviceReportFile", "DataCenter/CreateUserDocReportFile", "DataCenter/CreateDepartmentDocReportFile", "DataCenter/CreateDeviceDocReportFile", "DataCenter/GetReportFileSchedule", "DataCenter/GetDepartmentMonthRatioData", "DataCenter/GetUserMonthRatioData", "DataCenter/GetPrinterMonthRatioData", "DataCenter/DownloadFile", "DataCenter/SendReportFile", "DataCenter/GetReportSetData", "DataCenter/UpdateReportSet", "DataCenter/DeleteUserReportSet", "DataCenter/AddUserReportSet", "DataCenter/ReSendReportFile" } },
            { (int)Menu.CardReaderAnalysis, new[] { "CardReader/GetParseFuncList", "CardReader/GetPageList", "CardReader/AddCardParse", "CardReader/DelCardParse", "CardReader/GetCardParseInfo", "CardReader/GetDropInfo" } },
            { (int)Menu.ServiceManager, new[] { "ServiceManager/GetCardMachines", "ServiceManager/DeleteCardMachine", "ServiceManager/GetServices", "ServiceManager/UpdateService", "ServiceManager/DeleteService", "ServiceManager/GetSDKServices", "ServiceManager/DeleteSDKService", "ServiceManager/GetMainSDKService" } },
            { (int)Menu.PrintServer, new[] { "PrintServer/GetPrintService", "PrintServer/UpdateService", "PrintServer/GetMainService", "PrintServer/DeleteService", "PrintServer/GetServiceIpLimit", "PrintServer/UpdateServiceIpLimit", "PrintServer/GetBWlist", "PrintServer/UpdateBWList", "PrintServer/GetPrintPageData", "PrintServer/AddPrint", "PrintServer/UpdatePrint", "PrintServer/DeletePrint", "PrintServer/GetPrintBlackWhiteList", "PrintServer/GetCardMachineList", "PrintServer/GetCardParseList", "PrintServer/GetPrintServiceOpts", "PrintServer/GetServicePrinterList", "PrintServer/GetPrinterSdkInfo", "PrintServer/GetCurrentSdkServices", "PrintServer/UpdateSDKServices", "PrintServer/UpdatePrinterSdk", "PrintServer/DeletePrinterSdk" } },
            { (int)Menu.DriverList, new[] { "DriverType/AddDriverType", "DriverType/UpdateDriverType", "DriverType/DeleteDriverType", "DriverType/GetListDriverTypes" } },
            { (int)Menu.ConvSettingsManIndex, new[] { "SysManager/GetRolePageData", "SysManager/GetWebAuth", "SysManager/SubmitAuth", "SysManager/AddRole", "SysManager/UpdateRole", "SysManager/DeleteRole", "SysManager/GetAllRole", "SysManager/GetMailBoxs", "SysManager/GetDomainData", "SysManager/InitConvSetData", "SysManager/UpdateMailSetting", "SysManager/ValidDomainInfo", "SysManager/UpdateDomainInfo", "SysManager/DelDomainInfo", "SysManager/UpdateDefaultAuth", "SysManager/UpdateWebPrintSetting", "SysManager/UpdateRoutine", "SysManager/TestMail", "SysManager/GetReportSendConfig", "SysManager/UpdateReportSendConfig", "SysManager/GetLimitedConfig", "SysManager/UpdateLimitedConfig" } },
            { (int)Menu.LicenseSettingsIndex, new[] { "License/GetLicenseInfo", "License/GetLicenseList", "License/BatchUpdateLicense", "License/UploadCustomFile", "License/ChangeTitle", "License/SetDefault" } },
            { (int)Menu.DownLoads, new[] { "DownLoads/GetDriveInfo", "DownLoads/GetDriverList", "DownLoads/DownLoadDrive" } },
            { (int)Menu.HelpDoc, new[] { "HelpDoc/GetFile", "HelpDoc/DownLoadDoc", "HelpDoc/GetContent" } },
        };

        /// <summary>
        /// Must run after InitWebModule.Init. Methods are matched by module and name, so a rerun
        /// adds only the missing ones and never removes any.
        /// </summary>
        public static void Init(GalbeNexContext context)
        {
            // Commit is reached only after every module has been saved, so nothing is committed
            // before the whole list has run.
            using (context.BeginTransaction())
            {
                // Module order does not matter, because each module's checks and adds touch only
                // rows with its own id.
                foreach (var item in list)
                {
                    foreach (var name in item.Value)
                    {
                        // This runs one query per name. The module's adds are saved only after
                        // this inner loop, so a name repeated within one array may not see its
                        // first copy and can be stored twice.
                        if (context.WebMethod.Where(q => q.WebModuleId == item.Key && q.MethodName == name).Count() == 0)
                        {
                            context.WebMethod.Add(new WebMethod { WebModuleId = item.Key, MethodName = name });
                        }
                    }
                    // Saving once per module keeps each module's adds together before the next
                    // module begins.
                    context.SaveChanges();
                }
                context.Commit();
            }
        }
    }
}
