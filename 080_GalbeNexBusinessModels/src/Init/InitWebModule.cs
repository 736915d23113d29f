/*
 * Builds, in its static constructor, a fixed menu tree of web modules and inserts into the
 * WebModule table every entry whose Id is missing. Each Load method adds one top-level group
 * first, with no ParentId and an empty Url, and then its pages with ParentId set to that group's
 * Id. Because the list keeps insertion order, each parent is saved before its children.
 * InitRoleWebModule reads the same list to grant the administrator every module.
 */
using CSR.Logs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Models.Init
{
    internal static class InitWebModule
    {
        /// <summary>
        /// A public mutable list shared with InitRoleWebModule. Anything added to it before seeding
        /// is both inserted and granted to the administrator role.
        /// </summary>
        public static List<WebModule> list=new List<WebModule>();

        public static void Init(GalbeNexContext context)
        {
            using (context.BeginTransaction())
            {
                foreach (var m in list)
                {
                    // Only missing Ids are inserted. Changing a Name, Url or ParentId here has no
                    // effect on rows that already exist.
                    if (context.WebModule.Where(q => q.Id == m.Id).Count() == 0)
                    {
                        context.WebModule.Add(m);
                        context.SaveChanges();
                    }
                }
                context.Commit();
            }
        }

        /// <summary>
        /// The call order sets the list order, and so the order in which groups are inserted. Every
        /// group is added before its own children.
        /// </summary>
        static InitWebModule()
        {
            LoadMaintenanceInfo();
            
            LoadSafetyInfo();
            LoadApplyInfo();
            LoadUserInfo();
            LoadCostInfo();
            LoadCountInfo();
            LoadServerInfo();
            LoadSystemInfo();
            
            LoadAboutInfo();
        }
        

        /// <summary>
        /// Each entry's Id comes from the Menu enum, so two entries mapping to the same enum value
        /// would leave only the first one inserted.
        /// </summary>
        private static void LoadMaintenanceInfo()
        {

            // A top-level group uses Url = "" and no ParentId, so it only groups the pages below
            // it. Every entry uses Order = 1000, so this field gives no ordering among siblings
            // here.
            list.Add(new WebModule() { Id = (int)Menu.OperationMan, Name = "运维管理", Url = "", IsMenu = 1, Order = 1000 });

            list.Add(new WebModule() { Id = (int)Menu.BSServer, ParentId = (int)Menu.OperationMan, Name = "服务器状态监控", Url = "/OperationManage/BSServer.html", IsMenu = 1, Order = 1000 });

            list.Add(new WebModule() { Id = (int)Menu.BSPrinter, ParentId = (int)Menu.OperationMan, Name = "打印服务设备监控", Url = "/OperationManage/BSPrinter.html", IsMenu = 1, Order = 1000 });

            list.Add(new WebModule() { Id = (int)Menu.BSSupervisory, ParentId = (int)Menu.OperationMan, Name = "打印机状态监控", Url = "/OperationManage/BSSupervisory.html", IsMenu = 1, Order = 1000 });

            list.Add(new WebModule() { Id = (int)Menu.NetworkMeterReading, ParentId = (int)Menu.OperationMan, Name = "网络抄表", Url = "/OperationManage/Network.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.ExceptionCodeSubscription, ParentId = (int)Menu.OperationMan, Name = "异常代码订阅", Url = "/OperationManage/ExceptionCode.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.SystemLog, ParentId = (int)Menu.OperationMan, Name = "系统日志", Url = "/OperationManage/SystemLog.html", IsMenu = 1, Order = 1000 });
        }
        private static void LoadSafetyInfo()
        {

            // Safety group: the document-retention, full-text search, operation log and watermark
            // pages hang under SafetyMan.
            list.Add(new WebModule() { Id = (int)Menu.SafetyMan, Name = "安全管理", Url = "", IsMenu = 1, Order = 1000 });


            list.Add(new WebModule() { Id = (int)Menu.SecretManage, ParentId = (int)Menu.SafetyMan, Name = "留底设置", Url = "/SafeManage/SecretManage.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.SearchFiles, ParentId = (int)Menu.SafetyMan, Name = "全文检索", Url = "/SafeManage/SearchFiles.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.ActionLog, ParentId = (int)Menu.SafetyMan, Name = "操作日志", Url = "/SafeManage/ActionLog.html", IsMenu = 1, Order = 1000 });

            list.Add(new WebModule() { Id = (int)Menu.WaterMark, ParentId = (int)Menu.SafetyMan, Name = "文字水印设置", Url = "/SafeManage/WaterMark.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.WaterMarkSet, ParentId = (int)Menu.SafetyMan, Name = "水印黑白名单设置", Url = "/SafeManage/WaterMarkSet.html", IsMenu = 1, Order = 1000 });
        }

        private static void LoadApplyInfo()
        {
            // PrintJob and PrintDoc from this group are granted to all three non-admin roles in
            // InitRoleWebModule.
            list.Add(new WebModule() { Id = (int)Menu.PrintJob, Name = "作业管理", Url = "", IsMenu = 1, Order = 1000 });
            
            list.Add(new WebModule() { Id = (int)Menu.PrintDoc, ParentId = (int)Menu.PrintJob, Name = "我的作业", Url = "/PrintManage/PrintDoc.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.AuditManage, ParentId = (int)Menu.PrintJob, Name = "作业记录", Url = "/PrintManage/AuditManage.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.ApprovalDeno, ParentId = (int)Menu.PrintJob, Name = "打印审批", Url = "/PrintManage/ApprovalDocList.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.ApprovalSettings, ParentId = (int)Menu.PrintJob, Name = "审批设置", Url = "/PrintManage/ApprovalSettings.html", IsMenu = 1, Order = 1000 });
            // Opens the same page as AuditManage, with DocVisible=true added to the query string.
            list.Add(new WebModule() { Id = (int)Menu.RecordManage, ParentId = (int)Menu.PrintJob, Name = "作业记录留底", Url = "/PrintManage/AuditManage.html?DocVisible=true", IsMenu = 1, Order = 1000 });
        }

        private static void LoadUserInfo()
        {

            // User group: roles, AD sync, the user list and the user and department quota and
            // limit pages hang under UserMan.
            list.Add(new WebModule() { Id = (int)Menu.UserMan, Name = "用户管理", Url = "", IsMenu = 1, Order = 1000 });
          
            list.Add(new WebModule() { Id = (int)Menu.RightsConfig, ParentId = (int)Menu.UserMan, Name = "角色管理", Url = "/SystemManage/RightsConfig.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.ADDomain, ParentId = (int)Menu.UserMan, Name = "AD域同步", Url = "/UserManage/BSFinance.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.UserList, ParentId = (int)Menu.UserMan, Name = "用户列表", Url = "/UserManage/BSUserManage.html", IsMenu = 1, Order = 1000 });
            
            
            list.Add(new WebModule() { Id = (int)Menu.GroupLimit, ParentId = (int)Menu.UserMan, Name = "用户配额", Url = "/UserManage/BSDepartLimitAuth.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.VariableDataLimit, ParentId = (int)Menu.UserMan, Name = "用户限量", Url = "/UserManage/BSUserLimitAuth.html", IsMenu = 1, Order = 1000 });

            list.Add(new WebModule() { Id = (int)Menu.BSDepartQuota, ParentId = (int)Menu.UserMan, Name = "部门配额", Url = "/UserManage/BSDepartQuota.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.BSDepartLimited, ParentId = (int)Menu.UserMan, Name = "部门限量", Url = "/UserManage/BSDepartLimited.html", IsMenu = 1, Order = 1000 });
        }
        private static void LoadCostInfo()
        {

            // The cost group has two children, price settings and price list.
            list.Add(new WebModule() { Id = (int)Menu.CostMan, Name = "成本管理", Url = "", IsMenu = 1, Order = 1000 });



            list.Add(new WebModule() { Id = (int)Menu.BSChargeSetting, ParentId = (int)Menu.CostMan, Name = "价格设置", Url = "/ProjectManage/CostSet.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.BSChargeAssistant, ParentId = (int)Menu.CostMan, Name = "价格列表", Url = "/ProjectManage/CostList.html", IsMenu = 1, Order = 1000 });

        }
        private static void LoadCountInfo()
        {
            // Statistics group: user, department, device and comparison reports plus report
            // settings.
            list.Add(new WebModule() { Id = (int)Menu.StatisticalCenter, Name = "统计报表", Url = "", IsMenu = 1, Order = 1000 });

            list.Add(new WebModule() { Id = (int)Menu.DataCenterUserReport, ParentId = (int)Menu.StatisticalCenter, Name = "用户统计", Url = "/DataCenter/UserReport.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.DataCenterDepReport, ParentId = (int)Menu.StatisticalCenter, Name = "部门统计", Url = "/DataCenter/DepartmentReport.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.DeviceReport, ParentId = (int)Menu.StatisticalCenter, Name = "设备统计", Url = "/DataCenter/DeviceReport.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.CompareReport, ParentId = (int)Menu.StatisticalCenter, Name = "同比环比统计", Url = "/DataCenter/CompareReport.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.ReportSet, ParentId = (int)Menu.StatisticalCenter, Name = "报表设置", Url = "/DataCenter/ReportSet.html", IsMenu = 1, Order = 1000 });

        }
        private static void LoadServerInfo()
        {


            // Server group: printers, card-number parsing, services, the print and SDK services,
            // card readers and the driver list.
            list.Add(new WebModule() { Id = (int)Menu.Server, Name = "服务器管理", Url = "", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.PrintList, ParentId = (int)Menu.Server, Name = "打印机列表", Url = "/ServerManage/PrintList.html", IsMenu = 1, Order = 1000 });

            list.Add(new WebModule() { Id = (int)Menu.CardReaderAnalysis, ParentId = (int)Menu.Server, Name = "卡号解析管理", Url = "/ServerManage/CardReaderManager.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.ServiceManager, ParentId = (int)Menu.Server, Name = "服务管理", Url = "/ServerManage/ServiceManager.html", IsMenu = 1, Order = 1000 });

            list.Add(new WebModule() { Id = (int)Menu.PrintServer, ParentId = (int)Menu.Server, Name = "打印服务", Url = "/ServerManage/PrintServer.html", IsMenu = 1, Order = 1000 });

            list.Add(new WebModule() { Id = (int)Menu.SDKServer, ParentId = (int)Menu.Server, Name = "SDK服务", Url = "/ServerManage/SDKManager.html", IsMenu = 1, Order = 1000 });


            list.Add(new WebModule() { Id = (int)Menu.CardSwitch, ParentId = (int)Menu.Server, Name = "刷卡器管理", Url = "/ServerManage/CardSwitchManager.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.DriverList, ParentId = (int)Menu.Server, Name = "驱动列表", Url = "/ServerManage/DriverTypeList.html", IsMenu = 1, Order = 1000 });
        }
        private static void LoadSystemInfo()
        {
            // The system group holds only the system settings page and the License settings page.
            list.Add(new WebModule() { Id = (int)Menu.System, Name = "系统管理", Url = "", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.ConvSettingsManIndex, ParentId = (int)Menu.System, Name = "系统设置", Url = "/SystemManage/ConvSet.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.LicenseSettingsIndex, ParentId = (int)Menu.System, Name = "License设置", Url = "/SystemManage/LicenseSet.html", IsMenu = 1, Order = 1000 });
        }

        private static void LoadAboutInfo()
        {

            // InitRoleWebModule grants About, DownLoads and HelpDoc to every non-admin system
            // role. AboutInfo is not in those lists, so only the administrator role is linked to
            // it.
            list.Add(new WebModule() { Id = (int)Menu.About, Name = "关于", Url = "", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.AboutInfo, ParentId = (int)Menu.About, Name = "产品信息", Url = "/About/AboutInfo.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.DownLoads, ParentId = (int)Menu.About, Name = "驱动下载", Url = "/About/DownLoads.html", IsMenu = 1, Order = 1000 });
            list.Add(new WebModule() { Id = (int)Menu.HelpDoc, ParentId = (int)Menu.About, Name = "系统帮助", Url = "/About/HelpDoc.html", IsMenu = 1, Order = 1000 });
        }     
    }
}
