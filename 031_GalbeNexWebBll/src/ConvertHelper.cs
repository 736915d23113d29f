/*
 * Maps between the web layer's grid search parameters, view models and display objects and the
 * business layer's paging models and DTOs, in both directions. Search converters turn the grid's
 * page, rows, sort and order into PageIndex, PageSize, OrderBy and IsDesc, add optional filters
 * only when given, and parse date text into DateTime bounds. Display converters format dates as
 * text, render numbers and flags as strings, and translate enum codes into text either in a fixed
 * language or in the one from SessionUtils.Language. Two recursive builders turn flat department
 * and module lists into nested VMTreeData trees by following parent ids. Many converters return
 * null for null input; the rest expect a non-null argument.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
namespace GalbeNex.Web.Bll
{
    /// <summary>
    /// All members are static and keep no state between calls. The only outside state read is
    /// SessionUtils.Language, so output from the methods that read it depends on the current
    /// session.
    /// </summary>
    public class ConvertHelper {

        #region 部门树转换
        /// <summary>
        /// 将数据库获取的数据转换成树结构
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<VMTreeData> CreateDepartTree(List<DepartmentInfoModel>list) {
            List<VMTreeData> tree = new List<VMTreeData>();
            //获取第0级部门　在部门为无限极的情况下认为他的level为０
            foreach (DepartmentInfoModel m in list.Where(l=>l.Level==0)) {
                var nodeJstree = CreateDepartTreeNode(list, m);
                // A root with no children is shown open and a root with children starts closed.
                // For example, root A with child B and root C with no children give A closed and C
                // open; B is marked open by CreateDepartTreeNode.
                if (nodeJstree.children == null) {
                    nodeJstree.state = "open";
                }
                else {
                    nodeJstree.state = "closed";
                }
                tree.Add(nodeJstree);
            }
            return tree;
        }

        /// <summary>
        /// 递归创建部门树节点
        /// </summary>
        /// <param name="list"></param>
        /// <param name="parent"></param>
        /// <returns></returns>
        public static VMTreeData CreateDepartTreeNode(List<DepartmentInfoModel> list, DepartmentInfoModel parent) {
            VMTreeData node = ConvertDepartmentInfoModelToVMTreeData(parent);
            // Children are found by comparing ParentId with the parent's Id over the whole list,
            // not by Level. The ParentId links must not form a cycle, or the recursion never ends.
            // A node without children keeps children null, and CreateDepartTree reads that as a
            // leaf.
            var children = list.Where(l => l.ParentId == parent.Id);
            if (children.Count() > 0)
            {
                node.children = new List<VMTreeData>();
                foreach (DepartmentInfoModel m in children)
                {
                    var tmp = CreateDepartTreeNode(list, m);
                    // Every non-root node is marked open here after its own subtree is built, so
                    // only a root node can end up closed.
                    tmp.state = "open";
                    node.children.Add(tmp);
                }
            }
            return node;
        }

        /// <summary>
        /// Copies only Id and Name; the callers above fill in state and children.
        /// </summary>
        private static VMTreeData ConvertDepartmentInfoModelToVMTreeData(DepartmentInfoModel depart) {
            return new VMTreeData {
                id=depart.Id,
                text=depart.Name
            };
        }
        #endregion
        #region 转换Userinfomodel
        public static UserPageDataParamModel ConvertUserSearchToUserPageDataParamModel(UserSearchParameter search) {
            UserPageDataParamModel model = new UserPageDataParamModel();
            model.Account = search.UserCode;
            model.Name = search.UserName;
            model.DepartmentName = search.DepartmentName;
            model.DepartmentId = new List<int>();
            int dep;
            // A DepartmentId that is empty or not an integer leaves the list empty, so no
            // department filter is applied. The text "12" gives a list holding 12.
            if (int.TryParse(search.DepartmentId, out dep)) {
                model.DepartmentId.Add(dep);
            }
            model.PrintAuth = search.printAuth;
            model.ColorAuth = search.colorAuth;
            model.CardNo = search.cardNo;
            // The sort direction is read only when a sort column is given, and then order must be
            // non-null because ToLower is called on it. The comparison ignores case, so "DESC" and
            // "desc" both set IsDesc. With no sort column, OrderBy and IsDesc keep their defaults.
            if (!string.IsNullOrEmpty(search.sort)) {
                model.OrderBy = search.sort;
                model.IsDesc = search.order.ToLower()=="desc";
            }
            model.PageIndex = search.page;
            model.PageSize = search.rows;
            return model;
        }
        public static UserAddModel ConvertVMUserToUserAddModel(VMUser user,int operationId) {
            UserAddModel userAdd = new UserAddModel();
            userAdd.Account = user.UserCode;
            userAdd.Name = user.UserName;
            userAdd.Alias = user.Alias;
            userAdd.RoleId = user.RoleId;
            userAdd.Email = user.Email;
            userAdd.Password = user.Password;
            userAdd.IsColorCopy = user.IsColorCopy;
            userAdd.IsCopy = user.IsCopy;
            userAdd.IsScan = user.IsScan;
            // A DepartmentId of 0 means no department and is stored as null; any other value is
            // passed through unchanged.
            if (user.DepartmentId == 0) {
                userAdd.DepartmentId = null;
            }
            else {
                userAdd.DepartmentId = user.DepartmentId;
            }
            userAdd.PrintAuth = user.PrintAuth;
            userAdd.ColorAuth = user.ColorAuth;
            // OperationUserId comes from the caller rather than from the view model, and the
            // language is taken from the current session.
            userAdd.OperationUserId = operationId;
            userAdd.Language = SessionUtils.Language;
            return userAdd;
        }
        public static VMUser ConvertUserInfoModelToVMUser(UserInfoModel user) {
            if (user == null) {
                return null;
            }
            VMUser vmUser = new VMUser();
            vmUser.Id = user.Id;
            vmUser.UserCode = user.Account;
            vmUser.UserName = user.Name;
            vmUser.Alias = user.Alias;
            vmUser.RoleId = user.RoleId;
            vmUser.Email = user.Email;
            // Department data is copied only when the user has a department; DepartmentName must
            // then be non-null so that Split can run. The stored name is a slash-separated path
            // and only its last segment is kept: "Head/Sales/East" becomes "East", and a name with
            // no slash is kept whole. Without a DepartmentId, both view fields keep their
            // defaults.
            if (user.DepartmentId.HasValue) {
                vmUser.DepartmentId = user.DepartmentId.Value;
                string[] departs = user.DepartmentName.Split('/');
                vmUser.DepartmentName = departs.Last();
            }
            vmUser.PrintAuth = user.PrintAuth;
            vmUser.ColorAuth = user.ColorAuth;
            vmUser.RoleName = user.RoleName;
            vmUser.CardNo = user.CardNo;
            vmUser.IsSystem = user.IsSystem;
            vmUser.IsColorCopy = user.IsColorCopy;
            vmUser.IsCopy = user.IsCopy;
            vmUser.IsScan = user.IsScan;
            return vmUser;
        }
        #endregion
        #region 服务区信息PageData转换
        public static ServerInfoPageParamModel ConvertToServerInfoPageParam(PageParameter page) {
            if (page == null) {
                return null;
            }
            // A null order counts as ascending, and the test ignores case. The sort column is
            // passed on even when it is empty.
            return new ServerInfoPageParamModel {
                 PageIndex=page.page,
                 PageSize= page.rows,
                 OrderBy= page.sort,
                 IsDesc = page.order!=null&&page.order.ToLower()=="desc",
            };
        }
        #endregion
        #region 转换ServerInfoModel
        /// <summary>
        /// 转换请求的服务区信息数据为需要返回的信息
        /// </summary>
        /// <param name="sv"></param>
        /// <returns></returns>
        public static ServerInfo ConvertToServerInfo(ServerInfoModel sv) {
            if (sv == null) {
                return null;
            }
            // Uptime is the span from StartTime to the local clock, formatted as
            // days:hours:minutes:seconds without zero padding. A span of 2 days 3 hours 4 minutes
            // 5 seconds gives "2:3:4:5". If StartTime lies ahead of the clock the span is
            // negative: the day part keeps its minus sign and the other parts are shown without
            // one.
            var span = DateTime.Now - sv.StartTime;
            string runtime = string.Format("{0}:{1}:{2}:{3}", span.Days, Math.Abs(span.Hours), Math.Abs(span.Minutes), Math.Abs(span.Seconds));
            // Ratios are formatted with two decimals and a percent sign, so 7.5 becomes "7.50%",
            // with the decimal separator of the current culture. Both times use a 24-hour
            // date-time pattern.
            return new ServerInfo {
                 Id=sv.Id,
                 Name=sv.Name,
                 Address=sv.Address,
                 CPUCount=sv.CPUCount,
                 CPURatio=sv.CPURatio.ToString("F2")+"%",
                 RAMSize=sv.RAMSize.ByteConversion().ToString(),
                 RAMRatio=sv.RAMRatio.ToString("F2")+"%",
                 StartTime=sv.StartTime.ToString("yyyy-MM-dd HH:mm:ss"),
                 RunTime=runtime,
                 DiskInfo=sv.DiskInfo,
                 UpdateTime=sv.UpdateTime.ToString("yyyy-MM-dd HH:mm:ss")
            };
        }
        #endregion
        #region 转换ModuleModel
        /// <summary>
        /// 转换web模块对象到界面显示数据对象
        /// </summary>
        /// <param name="module"></param>
        /// <returns></returns>
        public static ModuleInfo ConvertToModuleInfo(WebModuleInfoModel module) {
            if (module == null) {
                return null;
            }
            // A plain copy of the fields the menu needs; ParentId stays nullable, and
            // CreateRoleAuthTreeData uses a missing ParentId to pick root menus.
            return new ModuleInfo {
                Id = module.Id,
                IsMenu=module.IsMenu,
                ParentId=module.ParentId,
                Name=module.Name,
                Url=module.Url,
            };
        }
        #endregion
        #region 服务区转换为PrintserviceInfo
        public static ServiceInfo ConvertToServiceInfo(ServiceInfoModel sv) {
            if (sv == null) {
                return null;
            }
            // The business field IpAddress is exposed under the display name Address; all other
            // fields copy across unchanged.
            return new ServiceInfo { 
                Id=sv.Id,
                ServiceType=sv.ServiceType,
                Address=sv.IpAddress,
                MachineName=sv.MachineName,
                Name=sv.Name,
                Port=sv.Port,
                SerialNumber=sv.SerialNumber
            };
        }
        #endregion
        #region 转换TOmonitorstatusinfo
        public static MonitorStatusInfo ConvertToMonitorStatusInfo(MonitorStatusInfoModel mo) {
            if (mo == null) {
                return null;
            }
            // Only the id and name are carried across, which is what a status picker needs.
            return new MonitorStatusInfo {
                ID = mo.ID,
                Name=mo.Name,
            };
        }
        #endregion
        #region 转换PrintMonitorConfigOrEmailAdddata
        public static PrintMonitorConfigOrEmailAddDataModel ConvertToPrintMonitorConfigOrEmailAddDataModel(PrintMonitorConfigInfo con) {
            if (con == null) {
                return null;
            }
            // PrintServiceId maps onto the business field PrintService_Id; the other three fields
            // copy straight across.
            return new PrintMonitorConfigOrEmailAddDataModel { 
                PrintService_Id=con.PrintServiceId,
                MonitorStatus=con.MonitorStatus,
                Email=con.Email,
                OperationUserId=con.OperationUserId
            };
        }
        #endregion
        #region 转换LoninInfo
        public static LoginParamModel ConvertToLoginParamModel(LoginParamInfo log) {
            if (log == null) {
                return null;
            }
            // Only the account and password are carried into the login model.
            return new LoginParamModel { 
                 Account=log.Account,
                  Password=log.Password
            };
        }
        /// <summary>
        /// 转换对象
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static UserInfo ConvertToUserInfo(UserInfoModel u) {
            if (u == null) {
                return null;
            }
            // Copies the identity, department and role fields that the session needs; PwdSimple is
            // not set by this overload.
            return new UserInfo {
                Id=u.Id,
                Account=u.Account,
                Name=u.Name,
                DepartmentId=u.DepartmentId,
                DepartmentName=u.DepartmentName,
                RoleId=u.RoleId,
                RoleName=u.RoleName
            };
        }
        /// <summary>
        /// 转换数据库vloginuserInfo对象
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static UserInfo ConvertToUserInfo(LoginInfoModel u) {
            if (u == null) {
                return null;
            }
            // Unlike the UserInfoModel overload, this one also carries PwdSimple from the login
            // record.
            return new UserInfo {
                 Id=u.Id,
                 Account=u.Account,
                 Name=u.Name,
                 DepartmentId=u.DepartmentId,
                 DepartmentName=u.DepartmentName,
                 RoleId=u.RoleId,
                 RoleName=u.RoleName,
                 PwdSimple=u.PwdSimple
            };
        }
        #endregion
        #region 转换PrintDcumentInfo
        public static PrintDocumentInfo ConvertToPrintDocumentInfo(DocumentModel doc) {
            if (doc == null) {
                return null;
            }
            // PrintFileSize becomes its decimal text and CreateTime a 24-hour date-time string.
            // WatermarkStatus is cast to the WatermarkStatus enum and described in Chinese ("zh")
            // whatever the session language is. A null OutputTime or TotalCost gives an empty
            // string. Otherwise the value is turned into text and parsed back with the current
            // culture before it is reformatted. TotalCost uses the default double formatting.
            return new PrintDocumentInfo {
                Id=doc.Id,
                UserId=doc.UserId,
                DocNo=doc.DocNo,
                Name=doc.Name,
                DocumentStatus=doc.DocumentStatus,
                JobType=doc.JobType,
                DocumentType=doc.DocumentType,
                PreviewType=doc.PreviewType,
                ColorType=doc.ColorType,
                SimpleDuplexType=doc.SimpleDuplexType,
                PrintDirection=doc.PrintDirection,
                PageSize=doc.PageSize,
                PageWidth=doc.PageWidth,
                PageHeight=doc.PageHeight,
                PageCount=doc.PageCount,
                Copies=doc.Copies,
                PaperSource=doc.PaperSource,
                PrintFilePath=doc.PrintFilePath,
                DocFilePath=doc.DocFilePath,
                TxtFilePath=doc.TxtFilePath,
                ClientPrinterName=doc.ClientPrinterName,
                ClientPrinterDrive=doc.ClientPrinterDrive,
                PrintFileSize=doc.PrintFileSize.ToString(),//long 转换成string
                CreateTime=doc.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                PrintServiceId=doc.PrintServiceId,
                UserName=doc.UserName,
                UserAccount=doc.UserAccount,
                DepartmentId=doc.DepartmentId,
                DepartmentName=doc.DepartmentName,
                ProjectInfoId=doc.ProjectInfoId,
                ProjectName=doc.ProjectName,
                IsApproval=doc.IsApproval,
                ApprovalUserId=doc.ApprovalUserId,
                ApprovalUserAccount=doc.ApprovalUserAccount,
                ApprovalUserName=doc.ApprovalUserName,
                ApprovalStatus=doc.ApprovalStatus,
                ApprovalText=doc.ApprovalText,
                IsWatermark=doc.IsWatermark,
                WatermarkStatus=((WatermarkStatus)doc.WatermarkStatus).GetText("zh"),
                IsOfficeCopy = doc.IsOfficeCopy,
                FileBackupServiceId=doc.FileBackupServiceId,
                PrinterInfoId=doc.PrinterInfoId,
                PrinterName=doc.PrinterName,
                OutputTotalCount=doc.OutputTotalCount,
                OutputTime=doc.OutputTime==null?"":(DateTime.Parse(doc.OutputTime.ToString()).ToString("yyyy-MM-dd HH:mm:ss")),
                IsCharge=doc.IsCharge,
                IsMoney = doc.IsMoney,
                TotalCost=doc.TotalCost==null?"":double.Parse(doc.TotalCost.ToString()).ToString(),
                IsAmount = doc.IsAmount,
                UserBackAmount=doc.UserBlackAmount,
                UserColorAmount=doc.UserColorAmount,
                IsSecret=doc.IsSecret
            };
        }
        #endregion
        #region 转换zhushinfo
        public static List<VMTreeData> CreateRoleAuthTreeData(List<ModuleInfo> modules, List<int> roleAuths) {
            List<VMTreeData> vmTree = new List<VMTreeData>();
            // Root menus are the modules with no ParentId. roleAuths holds the ids of modules the
            // role is granted, and each root is expanded by CreateMenuTree.
            foreach (ModuleInfo m in modules.Where(m=>!m.ParentId.HasValue)) {
                vmTree.Add(CreateMenuTree(modules, m, roleAuths));
            }
            return vmTree;
        }

        private static VMTreeData CreateMenuTree(List<ModuleInfo> info, ModuleInfo parent, List<int> roleAuth) {
            VMTreeData treeModel = new VMTreeData();
            treeModel.id = parent.Id;
            treeModel.text = parent.Name;
            // Every menu node is created open, so the whole granted tree is shown expanded.
            treeModel.state = "open";
           // Children are matched by ParentId over the whole list for each node. The ParentId
           // links must not form a cycle, or the recursion never ends.
           var childenList = info.Where(i=>i.ParentId==parent.Id);
            if (childenList.Count() > 0)
            {
                // A node with children that is in roleAuth has checked cleared to null here. If
                // that node is itself a child, its parent's loop then sets it to true, so only a
                // root with children keeps the null. A granted root with no children is never
                // marked, and every granted non-root node ends up true.
                if (roleAuth.Contains(treeModel.id))
                {
                    treeModel.@checked = null;
                }
                treeModel.children = new List<VMTreeData>();
                foreach (ModuleInfo m in childenList)
                {
                    var item = CreateMenuTree(info, m, roleAuth);
                    if (roleAuth.Contains(item.id))
                    {
                        item.@checked = true;
                    }
                    treeModel.children.Add(item);
                }
            }
            return treeModel;
        }

        #endregion
        #region 模块管理需要的数据转换
        public static RolePageDataParamModel ConvertRoleSearchParamToRolePageDataParamModel(RoleSearchParam param) {
            RolePageDataParamModel model = new RolePageDataParamModel();
            // An empty or null type leaves RoleType unset. A non-empty type that is not an integer
            // makes int.Parse throw FormatException.
            if (!string.IsNullOrEmpty(param.type)) {
                model.RoleType = int.Parse(param.type);
            }
            model.Name = param.name;
            model.PageIndex = param.page;
            model.PageSize = param.rows;
            // When a sort column is given, order must be non-null because ToLower is called on it.
            // The direction test ignores case.
            if (!string.IsNullOrEmpty(param.sort)) {
                model.OrderBy = param.sort;
                model.IsDesc = param.order.ToLower() == "desc";
            }
            return model;
        }
        public static VMRole ConvertRoleInfoModelToVMRole(RoleInfoModel model) {
            string language = SessionUtils.Language;
            var role = new VMRole
            {
                RoleId = model.Id,
                RoleType = model.RoleType
            };
            // The numeric RoleType is cast to the RoleType enum and described in the session
            // language; the raw number is also kept in RoleType.
            var rolrType = (RoleType)model.RoleType;
            role.RoleTypeText = rolrType.GetText(language);
            role.Name = model.Name;
            role.IsSystem = model.IsSystem;
            return role;

        }
        #endregion
        #region 服务管理需要的数据转换
        public static VMPrintService ConvertPrintServiceModelToVMPrintService(PrintServiceModel model) {
            // A null MainId becomes 0. IsMain is the inverse of IsBackup: a source IsBackup of 1
            // gives 0, and any other value, 0 included, gives 1.
            VMPrintService vmps = new VMPrintService
            {
                Id = model.Id,
                Name = model.Name,
                MachineName = model.MachineName,
                MainId = model.MainId == null ? 0 : model.MainId.Value,
                IpAddress = model.IpAddress,
                IsMain = model.IsBackup == 1 ? 0 : 1,
                IsEnabledFilter = model.IsEnabledFilter,
                Port = model.Port,
                SerialNumber = model.SerialNumber,
                ListType = model.ListType,
                ListContentType = model.ListContentType,
            };
            return vmps;
        }
        /// <summary>
        ///  转换为界面展示的数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PrintServiceInfo ConvertToPrintServiceInfo(PrintServiceModel model) {
            if (model == null) {
                return null;
            }
            // The output IsBackup holds the same inverted value as IsMain in
            // ConvertPrintServiceModelToVMPrintService: 1 in the source gives 0, and anything else
            // gives 1. A null MainId becomes 0.
            return new PrintServiceInfo
            {
                Id = model.Id,
                Name = model.Name,
                MachineName = model.MachineName,
                ServiceType = model.ServiceType,
                MainId = model.MainId == null ? 0 : model.MainId.Value,
                Address = model.IpAddress,
                IsBackup = model.IsBackup == 1 ? 0 : 1,
                IsEnabledFilter = model.IsEnabledFilter,
                Port = model.Port
            };
        }
        #endregion
        #region 驱动服务管理
        public static VMSdkService ConvertSdkServiceModelToVMSdkService(SdkServiceModel model) {
            VMSdkService vms = new VMSdkService();
            vms.Id = model.Id;
            vms.PrinterBrand = model.PrinterBrand;
            vms.IpAddress = model.IpAddress;
            // The same inversion as for print services: a source IsBackup of 1 gives 0, and any
            // other value gives 1.
            vms.IsBackup = model.IsBackup == 1 ? 0 : 1;
            vms.MachineName = model.MachineName;
            vms.Name = model.Name;
            // A null MainId becomes 0.
            vms.MainId = model.MainId == null ? 0 : model.MainId.Value;
            vms.ServiceType = model.ServiceType;
            return vms;
        }
        #endregion
        #region 打印文档管理
        public static DocumentPageParamModel ConvertToDocumentPageParamModel(PrintDocumentSearchInfo search) {
            if (search == null) {
                return null;
            }
            // A null order counts as ascending, and the test ignores case. Text filters and paging
            // are copied as given; numeric filters follow below.
            DocumentPageParamModel dp = new DocumentPageParamModel
            {
                UserName = search.UserName,
                UserAccount = search.UserAccount,
                DepartmentName = search.DepartmentName,
                DocNo = search.DocNo,
                Name = search.Name,
                PrintPageSize = search.PrintPageSize,
                PrinterName = search.PrinterName,
                ProjectName = search.ProjectName,
                PageIndex = search.page,
                PageSize = search.rows,
                IsDesc = search.order == null ? false : search.order.ToLower() == "desc",
                OrderBy = search.sort,
            };
            // Each numeric filter is copied only when it is positive, so 0 or a negative value
            // means no filter on that field.
            if (search.UserId > 0) {
                dp.UserId = search.UserId;
            }
            if (search.ColorType > 0) {
                dp.ColorType = search.ColorType;
            }
            if (search.DepartmentId > 0) {
                dp.DepartmentId = search.DepartmentId;
            }
            if (search.DocumentStatus > 0) {
                dp.DocumentStatus = search.DocumentStatus;
            }
            if (search.JobType > 0) {
                dp.JobType = search.JobType;
            }
            if (search.SimpleDuplexType > 0) {
                dp.SimpleDuplexType = search.SimpleDuplexType;
            }
            // Submit dates are ignored when the search asks for documents whose ApprovalStatus is
            // Approvaling. For any other status, each bound applies when it is given.
            // Convert.ToDateTime throws FormatException for non-empty text it can't read.
            if (search.ApprovalStatus != (int)ApprovalStatus.Approvaling) {
                if (!string.IsNullOrEmpty(search.SubmitBeginDate)) {
                    dp.SubmitBeginDate = Convert.ToDateTime(search.SubmitBeginDate);
                }
                if (!string.IsNullOrEmpty(search.SubmitEndDate)) {
                    // One day is added so that the whole end day is included. A date string
                    // without a time parses to midnight, and the next midnight becomes the upper
                    // bound.
                    dp.SubmitEndDate = Convert.ToDateTime(search.SubmitEndDate).AddDays(1);
                }
            }
            // This runs after the date block, so an Approvaling status still filters on status
            // even though its dates were skipped.
            if (search.ApprovalStatus > 0) {
                dp.ApprovalStatus = search.ApprovalStatus;
            }
            if (search.ApprovalUserId > 0) {
                dp.ApprovalUserId = search.ApprovalUserId;
            }
            return dp;
        }
        #endregion
        #region 打印服务器IP限制管理
        public static VMServiceIpLimit ConvertPrintServiceIpLimitModelToVMServiceIpLimit(PrintServiceIpLimitModel model) {
            // Only the two ends of the range are carried into the view.
            return new VMServiceIpLimit
            {
                BeginIp = model.BeginIp,
                EndIp=model.EndIp
            };
        }
        #endregion
        #region 打印机管理
        public static PrinterInfoPageDataParamModel ConvertVMPrintSearchParamToPrinterInfoPageDataParamModel(VMPrintSearchParam param) {
            PrinterInfoPageDataParamModel model = new PrinterInfoPageDataParamModel();
            model.CardAddress = param.CardAddress;
            model.IsColor = param.IsColor;
            model.IsDuplex = param.IsDuplex;
            // Unlike most search converters here, this direction test is case-sensitive. Only the
            // exact text "desc" sorts descending, so "DESC" sorts ascending.
            if (!string.IsNullOrEmpty(param.sort)) {
                model.OrderBy = param.sort;
                model.IsDesc = param.order == "desc";
            }
            model.PageIndex = param.page;
            model.PageSize = param.rows;
            model.PrinterAddress = param.PrinterAddress;
            model.PrinterBrand = param.PrinterBrand;
            model.PrintName = param.PrintName;
            model.PrintServiceIP = param.PrintServiceIP;
            return model;
        }

        public static VMPrint ConvertPrinterInfoModelToVMPrint(PrinterInfoModel model) {
            // Field-by-field copy for the printer grid; no text formatting is applied.
            return new VMPrint
            {
                Id = model.Id,
                IsColor = model.IsColor,
                IsDuplex = model.IsDuplex,
                IsSecret=model.IsSecret,
                PrinterBrand = model.PrinterBrand,
                PrinterType = model.PrinterType,
                ServiceIP = model.ServiceIP,
                ServiceName = model.ServiceName,
                Address = model.Address,
                CardAddress = model.CardAddress,
                CardMachineId = model.CardMachineId,
                CardParseId = model.CardParseId,
                Drive = model.Drive,
                DriverId = model.DriverId,
                IsEnabledFilter = model.IsEnabledFilter,
                IsInstall = model.IsInstall,
                IsPrivateRaw = model.IsPrivateRaw,
                ListContentType = model.ListContentType,
                Name = model.Name,
                PrintServiceId = model.PrintServiceId,
                PrintSpeed = model.PrintSpeed,
                WatchListType = model.WatchListType
            };
        }
        public static PrinterInfoModel ConvertVMPrintToPrinterInfoAddDataModel(VMPrint model) {
            PrinterInfoModel pamd = new PrinterInfoModel();
            pamd.Id = model.Id;
            pamd.IsColor = model.IsColor;
            pamd.IsDuplex = model.IsDuplex;
            pamd.IsSecret = model.IsSecret;
            pamd.PrinterBrand = model.PrinterBrand;
            pamd.PrinterType = model.PrinterType;
            // ListContent starts empty and gets the Key of each watch-list entry. A null watch
            // list leaves it empty, but BlackWhiteList itself must be non-null. ServiceIP,
            // ServiceName, CardAddress, Drive, IsEnabledFilter and IsInstall are not copied in
            // this direction.
            pamd.ListContent = new List<int>();
            if (model.BlackWhiteList.WatchList != null) {
                foreach (VMKeyValuePair v in model.BlackWhiteList.WatchList) {
                    pamd.ListContent.Add(v.Key);
                }
            }
            pamd.Name = model.Name;
            pamd.Address = model.Address;
            pamd.PrintServiceId = model.PrintServiceId;
            pamd.DriverId = model.DriverId;
            pamd.CardMachineId = model.CardMachineId;
            pamd.CardParseId = model.CardParseId;
            pamd.IsPrivateRaw = model.IsPrivateRaw;
            pamd.ListContentType = model.ListContentType;
            pamd.PrintSpeed = model.PrintSpeed;
            pamd.WatchListType = model.WatchListType;
            return pamd;
        }
        #endregion
        #region 格式转换部分
        /// <summary>
        /// 转换对象
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        public static PrintOfficeCopyWatchListModel ConvertToPrintOfficeCopyWatchListModel(PrintCopySetInfo set) {
            if (set == null) {
                return null;
            }
            // Copies only the three selection fields; the list of names is not carried into the
            // business model.
            return new PrintOfficeCopyWatchListModel {
                ListContentId=set.ListContentId,
                WatchListType=set.WatchListType,
                ListContentType=set.ListContentType,
            };
        }
        public static PrintCopySetInfo ConvertToPrintCopySetInfo(PrintOfficeCopyWatchListModel set) {
            if (set == null) {
                return null;
            }
            var info = new PrintCopySetInfo
            {
                ListContentId = set.ListContentId,
                WatchListType = set.WatchListType,
                ListContentType = set.ListContentType,
            };
            // set.list must be non-null. Each entry goes through ConvertToVMKeyValuePair, so a
            // null entry becomes a null item in ObjLt rather than being skipped.
            List<VMKeyValuePair> list = new List<VMKeyValuePair>();
            list.AddRange(set.list.Select(ConvertToVMKeyValuePair));
            info.ObjLt = list;
            return info;
        }
        public static VMKeyValuePair ConvertToVMKeyValuePair(IdNameModel ina) {
            if (ina == null) {
                return null;
            }
            // The id becomes the key and the name the value.
            return new VMKeyValuePair {
                Key=ina.Id,
                Value=ina.Name
            };
        }
        #endregion
        #region 日志管理
        public static OperationLogPageDataParamModel ConvertToOperationLogPageDataParamModel(OperationLogSearch search) {
            if (search == null) {
                return null;
            }
            // A null order counts as ascending, and the test ignores case.
            OperationLogPageDataParamModel model= new OperationLogPageDataParamModel {
                Username=search.Username,
                PageIndex=search.page,
                PageSize=search.rows,
                OrderBy=search.sort,
                IsDesc= search.order!=null&&search.order.ToLower()=="desc"
            };
            // A LogType of 0 or below means all log types.
            if (search.LogType > 0) {
                model.LogType = search.LogType;
            }
            // The start bound is used as given. The end bound is moved forward one day so that
            // logs from anywhere in the end day match. Non-empty text that can't be read makes
            // Convert.ToDateTime throw FormatException.
            if (!string.IsNullOrEmpty(search.StartCreateTime)) {
                model.startCreateTime = Convert.ToDateTime(search.StartCreateTime);
            }
            if (!string.IsNullOrEmpty(search.EndCreateTime)) {
                model.endCreateTime = Convert.ToDateTime(search.EndCreateTime).AddDays(1);
            }
            return model;
        }

        public static OperationLogInfo ConvertToOperationLogInfo(OperationLogModel log) {
            if (log == null) {
                return null;
            }
            // CreateTime gets the 24-hour pattern, and LogType is cast to OperationLogType and
            // described in the session language. UserName shows the name followed by the account
            // in parentheses, so the name "Admin" with the account "admin" reads "Admin(admin)".
            return new OperationLogInfo {
                Content=log.Content,
                CreateTime=log.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                DepartmentId=log.DepartmentId,
                DepartmentName=log.DepartmentName,
                Id=log.Id,
                LogType=((OperationLogType)log.LogType).GetText(SessionUtils.Language),
                NewData=log.NewData,
                OldData=log.OldData,
                RoleId=log.RoleId,
                RoleName=log.RoleName,
                UserId=log.UserId,
                UserAccount=log.UserAccount,
                UserName=log.UserName+"("+log.UserAccount+")"
            };
        }
        #endregion
        #region 打印队列及相关信息处理
        public static PrintServicePageParamModel ConvertToPrintServicePageParamModel(PageParameter page) {
            if (page == null) {
                return null;
            }
            // The same paging mapping as ConvertToServerInfoPageParam: a null order counts as
            // ascending and the test ignores case.
            return new PrintServicePageParamModel {
                PageIndex=page.page,
                PageSize=page.rows,
                OrderBy=page.sort,
                IsDesc = page.order!=null&&page.order.ToLower()=="desc"
            };
        }
        #endregion
        #region 卡片转换处理
        public static CardParseFuncInfo ConvertToCardReaderInfo(CardNoParseOutputModel ca) {
            if (ca == null) {
                return null;
            }
            // Copies the card-number parse result, including the substring position and length the
            // parse used.
            return new CardParseFuncInfo {
                 InputCardNo=ca.InputCardNo,
                 OutputCardNo=ca.OutputCardNo,
                 ParseFunc=ca.ParseFunc,
                 SubstringCardNo=ca.SubstringCardNo,
                 SubstringIndex=ca.SubstringIndex,
                 Substringlength=ca.Substringlength,
            };
        }
        #endregion
        #region CardParseInfo转换处理
        /// <summary>
        /// 转换为界面展示实体
        /// </summary>
        /// <param name="ca"></param>
        /// <returns></returns>
        public static CardParseInfo ConvertToCardParseInfo(CardParseInfoModel ca) {
            if (ca == null) {
                return null;
            }
            // CardType is cast to the CardType enum and described in Chinese whatever the session
            // language is.
            return new CardParseInfo {
                 Id=ca.Id,
                 ParseFunc=ca.ParseFunc,
                 SubstringIndex=ca.SubstringIndex,
                 Substringlength=ca.Substringlength,
                 CardType=((CardType)ca.CardType).GetText("zh"),
                 Name=ca.Name,
            };
        }
        /// <summary>
        /// 转换添加对象
        /// </summary>
        /// <param name="ca"></param>
        /// <returns></returns>
        public static CardParseAddDataModel ConvertToCardParseAddDataModel(CardParseSearch ca) {
            if (ca == null) {
                return null;
            }
            // CardType goes through Convert.ToInt32, and OperationUserId is taken from
            // OperationCardParseId.
            return new CardParseAddDataModel {
                 Id=ca.Id,
                 ParseFunc=ca.ParseFunc,
                 SubstringIndex=ca.SubstringIndex,
                 Substringlength=ca.Substringlength,
                 CardType=Convert.ToInt32(ca.CardType),
                 Name=ca.Name,
                 OperationUserId=ca.OperationCardParseId,    
            };
        }
        #endregion
        #region 打印服务打印机监控 根据参数转换为界面需要的东西
        public static PrinterStatusPageParamModel ConvertVMPrinterSearchParamToPrinterStatusPageParamModel(VMPrinterStatusSearchParam param) {
            PrinterStatusPageParamModel model = new PrinterStatusPageParamModel();
            model.PrintServiceName = param.PrintServiceName;
            model.PrintServiceAddress = param.PrintServiceAddress;
            // A PrinterBrand of 0 or below means any brand.
            if (param.PrinterBrand > 0) {
                model.PrinterBrand = param.PrinterBrand;
            }
            model.Name = param.Name;
            model.Address = param.Address;
            model.PageIndex = param.page;
            model.PageSize = param.rows;
            // As with printer search, only the exact lowercase "desc" sorts descending.
            if (!string.IsNullOrEmpty(param.sort)) {
                model.OrderBy = param.sort;
                model.IsDesc = param.order == "desc";
            }
            return model;
        }
        public static VMPrinterStatusMonitorInfo ConvertPrinterStatusModelToVMPrinterStatusMonitorInfo(PrinterStatusModel model) {
            // Field-by-field copy for the monitoring grid, including the status code and its
            // description.
            return new VMPrinterStatusMonitorInfo
            {
                Address = model.Address,
                CardMachineId = model.CardMachineId,
                CardMachineSerialNo = model.CardMachineSerialNo,
                Id = model.Id,
                IsColor = model.IsColor,
                IsDuplex = model.IsDuplex,
                Name = model.Name,
                PrinterBrand = model.PrinterBrand,
                PrinterType = model.PrinterType,
                PrintServiceAddress = model.PrintServiceAddress,
                PrintServiceId = model.PrintServiceId,
                PrintServiceName = model.PrintServiceName,
                Status = model.Status,
                StatusDescription = model.StatusDescription
            };
        }
        public static UserPasswordModel ConvertToUserPasswordModel(VMInfo v) {
            if (v == null) {
                return null;
            }
            // The generic VMInfo carries a password change: ID is the user id, Name the new
            // password and OName the old one. Callers must fill it in that order.
            return new UserPasswordModel {
                 Id=v.ID,
                 NewPassword=v.Name,
                 OldPassword=v.OName
            };
        }
        #endregion
        #region 价格管理 
        public static PriceInfo ConvertToPriceInfo(PriceInfoModel p) {
            if (p == null) {
                return null;
            }
            // A missing price becomes an empty string. IsDefault of 1 becomes the Chinese "是"
            // (yes) and any other value "否" (no).
            PriceInfo pri= new PriceInfo {
                Id=p.Id,
                CopyBlack=p.CopyBlack==null?"": p.CopyBlack.ToString(),
                CopyColor=p.CopyColor==null?"": p.CopyColor.ToString(),
                IsDefault=p.IsDefault==1?"是":"否",
                Name=p.Name,
                OperationUserId=p.OperationUserId,
                PrintBlack=p.PrintBlack==null?"": p.PrintBlack.ToString(),
                PrintColor=p.PrintColor==null?"": p.PrintColor.ToString(),
                Scan=p.Scan==null?"":p.Scan.ToString(),
            };
            // In an English session (the language is compared case-insensitively with "en") the
            // flag is rewritten as "yes" or "no".
            if (SessionUtils.Language.ToLower() == "en") {
                pri.IsDefault = p.IsDefault == 1 ? "yes" : "no";
            }
            return pri;
        }
        public static PriceInfoModel ConvertToPriceInfoModel(PriceInfo p) {
            if (p == null) {
                return null;
            }
            PriceInfoModel model= new PriceInfoModel {
                Id=p.Id,
                Name=p.Name,
                OperationUserId=p.OperationUserId,
            };
            // Only "是", the "yes" produced for English sessions, or "1" mark the default price.
            // Any other non-empty text gives 0. Empty text leaves IsDefault unset.
            if (!string.IsNullOrEmpty(p.IsDefault)) {
                model.IsDefault = (p.IsDefault=="是"||p.IsDefault=="yes"||p.IsDefault=="1")?1:0;
            }
            // Each price text is parsed to a whole number by ConvertToLong, so "", "abc" and "1.5"
            // all give 0.
            long copyColor = ConvertToLong(p.CopyColor);
            long copyBlack = ConvertToLong(p.CopyBlack);
            long printColor = ConvertToLong(p.PrintColor);
            long printBlack = ConvertToLong(p.PrintBlack);
            long scan = ConvertToLong(p.Scan);
            // Only positive prices are copied. A price of 0 or below, or text that can't be read,
            // leaves the model field unset rather than storing zero.
            if (copyColor > 0) {
                model.CopyColor = copyColor;
            }
            if (copyBlack > 0) {
                model.CopyBlack = copyBlack;
            }
            if (printColor > 0) {
                model.PrintColor = printColor;
            }
            if (printBlack > 0) {
                model.PrintBlack = printBlack;
            }
            if (scan > 0) {
                model.Scan = scan;
            }
            return model;
        }
        public static long ConvertToLong(string para) {
            // Returns 0 for null, empty, non-integer or out-of-range text, because TryParse sets
            // its output to 0 when it fails.
            long i = 0;
            long.TryParse(para,out i);
            return i;
        }
        #endregion
        #region 打印机价格管理
        public static PrinterPricePageParamModel ConvertToPrinterPricePageParamModel(PrinterPriceParam p) {
            if (p == null) {
                return null;
            }
            // A null order counts as ascending, and the test ignores case; the name and address
            // filters are passed as given.
            return new PrinterPricePageParamModel {
                 PrinterName=p.PrinterName,
                 PageIndex=p.page,
                 PageSize=p.rows,
                 OrderBy=p.sort,
                 IsDesc=p.order!=null&&p.order.ToLower()=="desc",
                 PriceInfoName=p.PriceInfoName,
                 PrintServiceAddress=p.PrintServiceAddress,
                 PrintServiceName=p.PrintServiceName,
                 PrinterAddress=p.PrinterAddress,
            };
        }
        public static PrinterPriceInfo ConvertToPrinterPriceInfo(PrinterPriceModel p) {
            if (p == null) {
                return null;
            }
            // A missing price becomes an empty string, the same rule ConvertToPriceInfo uses.
            return new PrinterPriceInfo {
                PrinterId=p.PrinterId,
                PrinterName=p.PrinterName,
                PrinterAddress=p.PrinterAddress,
                PrintServiceId=p.PrintServiceId,
                PrintServiceName=p.PrintServiceName,
                PrintServiceAddress=p.PrintServiceAddress,
                CopyBlack=p.CopyBlack==null?"":p.CopyBlack.ToString(),
                CopyColor=p.CopyColor==null?"":p.CopyColor.ToString(),
                Scan=p.Scan==null?"":p.Scan.ToString(),
                PrintBlack=p.PrintBlack==null?"":p.PrintBlack.ToString(),
                PrintColor=p.PrintColor==null?"":p.PrintColor.ToString(),
                PriceInfoId=p.PriceInfoId,
                PriceInfoName=p.PriceInfoName
            };
        }
        #endregion
        #region 电子科目管理
        public static ProjectInfoModel ConvertToProjectInfoModel(ProjectInfo p) {
            if (p == null) {
                return null;
            }
            // ProjectStatus and ProjectContentType go through Convert.ToInt32.
            ProjectInfoModel pr= new ProjectInfoModel {
                Id=p.Id,
                Name=p.Name,
                ProjectStatus=Convert.ToInt32(p.ProjectStatus),
                ProjectContentType=Convert.ToInt32(p.ProjectContentType),
                CreateUserId=p.CreateUserId,
                CreateUserName=p.CreateUserName,
                OperationUserId=p.OperationUserId
            };
            // Each time is parsed only when it is non-empty, so a blank field leaves the model's
            // default. Convert.ToDateTime throws FormatException for text it can't read.
            if (!string.IsNullOrEmpty(p.CreateTime)) {
                pr.CreateTime = Convert.ToDateTime(p.CreateTime);
            }
            if (!string.IsNullOrEmpty(p.BeginTime)) {
                pr.BeginTime = Convert.ToDateTime(p.BeginTime);
            }
            if (!string.IsNullOrEmpty(p.EndTime)) {
                pr.EndTime = Convert.ToDateTime(p.EndTime);
            }
            return pr;
        }
        public static ProjectInfo ConvertToProjectInfo(ProjectInfoModel p) {
            if (p == null) {
                return null;
            }
            // CreateTime keeps the full 24-hour time, while BeginTime and EndTime are cut to the
            // date only.
            return new ProjectInfo {
                Id=p.Id,
                Name=p.Name,
                ProjectStatus=p.ProjectStatus,
                ProjectContentType=p.ProjectContentType,
                CreateUserId=p.CreateUserId,
                CreateUserName=p.CreateUserName,
                OperationUserId=p.OperationUserId,
                CreateTime=p.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                BeginTime= p.BeginTime.ToString("yyyy-MM-dd"),
                EndTime=p.EndTime.ToString("yyyy-MM-dd"),
                UsedMoney=p.UsedMoney,
            };
        }
        #endregion
        #region 电子科目管理关联账户和部门管理信息
        public static ProjectInfoPageParamModel ConvertToProjectInfoPageParamModel(ProjectParam p) {
            if (p == null) {
                return null;
            }
            ProjectInfoPageParamModel model= new ProjectInfoPageParamModel {
                Name=p.Name,
                CreateUserName=p.CreateUserName,
                ProjectStatus=p.ProjectStatus,
                ProjectContentType=p.ProjectContentType,
                PageIndex=p.page,
                PageSize=p.rows,
                OrderBy=p.sort,
                IsDesc=p.order!=null&&p.order.ToLower()=="desc",
            };
            // A non-empty money bound that is not an integer still sets the bound, to 0, because
            // TryParse leaves 0 when it fails; an empty bound stays unset. Unlike the document and
            // log searches, EndTime is not moved forward a day.
            if (!string.IsNullOrEmpty(p.StartUsedMoney)) {
                int des = 0;
                int.TryParse(p.StartUsedMoney,out des);
                model.StartUsedMoney = des;
            }
            if (!string.IsNullOrEmpty(p.EndUsedMoney)) {
                int des = 0;
                int.TryParse(p.EndUsedMoney,out des);
                model.EndUsedMoney = des;
            }
            if (!string.IsNullOrEmpty(p.BeginTime)) {
                model.BeginTime = Convert.ToDateTime(p.BeginTime);
            }
            if (!string.IsNullOrEmpty(p.EndTime)) {
                model.EndTime = Convert.ToDateTime(p.EndTime);
            }
            return model;
        }
        #endregion
        #region 用户钱包
        public static BatchUserMoneyUpdateModel ConvertToBatchUserMoneyUpdateModel(UserMoneyUpdate u) {
            if (u == null) {
                return null;
            }
            // Copies the amount, the target user and the operator into the batch update.
            return new BatchUserMoneyUpdateModel {
                Money=u.Money,
                UserId=u.UserId,
                OperationUserId=u.OperationUserId,
            };
        }
        public static UserMoneyLogPageParamModel ConvertToUserMoneyLogPageParamModel(UserMoneyParam u) {
            if (u == null) {
                return null;
            }
            // A null order counts as ascending, and the test ignores case.
            UserMoneyLogPageParamModel model= new UserMoneyLogPageParamModel {
                UserAccount=u.UserAccount,
                UserName=u.UserName,
                CreateUserName=u.CreateUserName,
                DepartmentName=u.DepartmentName,
                PageIndex=u.page,
                PageSize=u.rows,
                OrderBy=u.sort,
                IsDesc=u.order!=null&&u.order.ToLower()=="desc",
                AddMoneyType = u.AddMoneyType,
            };
            // Both date bounds are parsed as given, with no day added to the end date.
            if (!string.IsNullOrEmpty(u.BeginDate)) {
                model.BeginDate = Convert.ToDateTime(u.BeginDate);
            }
            if (!string.IsNullOrEmpty(u.EndDate)) {
                model.EndDate = Convert.ToDateTime(u.EndDate);
            }
            return model;
        }
        public static UserPageDataParamModel ConvertToUserPageDataParamModel(UserMoneyParam u) {
            if (u == null) {
                return null;
            }
            UserPageDataParamModel model= new UserPageDataParamModel {
                 Account=u.UserAccount,
                 Name=u.UserName,
                 DepartmentName=u.DepartmentName,
                 PageIndex=u.page,
                 PageSize=u.rows,
                 OrderBy=u.sort,
                 IsDesc=u.order!=null&&u.order.ToLower()=="desc",
                 DepartmentId=new List<int>()
            };
            // A non-empty DepartmentId that is not an integer adds 0 to the list, whereas
            // ConvertUserSearchToUserPageDataParamModel adds nothing in that case. An empty
            // DepartmentId leaves the list empty.
            if (!string.IsNullOrEmpty(u.DepartmentId)) {
                int id = 0;
                int.TryParse(u.DepartmentId,out id);
                model.DepartmentId.Add(id);
            }
            return model;
        }
        #endregion
        #region 项目科目管理
        public static ProjectUser ConvertToProjectUser(ProjectUsedModel p) {
            if (p == null) {
                return null;
            }
            ProjectUser model= new ProjectUser {
                ProjectInfosId=p.ProjectInfosId,
                ProjectContentType=p.ProjectContentType,
                ListName=new List<VMKeyValuePair>()
            };
            // p.list must be non-null. Each id and name becomes a key and value entry, and an
            // empty list gives an empty ListName.
            if (p.list.Count > 0) {
                foreach (IdNameModel i in p.list) {
                    model.ListName.Add(new VMKeyValuePair {
                         Key=i.Id,
                         Value=i.Name,
                    });
                }
            }
            return model;
        }
        public static ProjectUsedModel ConvertToProjectUsedModel(ProjectUser p) {
            if (p == null) {
                return null;
            }
            // In this direction only the project, the chosen content id and the operator are sent;
            // the name list is not carried back.
            return new ProjectUsedModel {
                 ProjectInfosId=p.ProjectInfosId,
                 ContentId=p.ContentId,
                 OperationUserId=p.OperationUserId,
            };
        }
        #endregion
        #region 用户钱包
        public static UserMoneyInfo ConvertToUserMoneyInfo(UserMoneyModel u) {
            if (u == null) {
                return null;
            }
            // Copies the wallet balance together with the account, name and department.
            return new UserMoneyInfo {
                Id=u.Id,
                Account=u.Account,
                DepartmentName=u.DepartmentName,
                Money=u.Money,
                Name=u.Name,
            };
        }
        public static UserMoneyLog ConvertToUserMoneyLog(UserMoneyLogModel u) {
            if (u == null) {
                return null;
            }
            // AddMoneyType is cast to the AddMoneyType enum and described in Chinese whatever the
            // session language is. CreateTime gets the 24-hour pattern.
            UserMoneyLog log= new UserMoneyLog {
                Id=u.Id,
                UserId=u.User_Id,
                UserAccount=u.UserAccount,
                UserName=u.UserName,
                AddMoneyType=((AddMoneyType)u.AddMoneyType).GetText("zh"),
                RechargeMoney=u.RechargeMoney,
                Money=u.Money,
                DepartmentName=u.DepartmentName,
                CreateUserId=u.CreateUserId,
                CreateUserAccount=u.CreateUserAccount,
                CreateUserName=u.CreateUserName,
                CreateTime=u.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"),
            };
            // The department id is copied only when present; otherwise the log keeps its default.
            if (u.DepartmentId.HasValue) {
                log.DepartmentId = u.DepartmentId.Value;
            }
            return log;
        }
        #endregion
        #region 删除及取消操作时转换对象
        public static DeleteModel ConvertToDeleteModel(VMKeyValueInt v) {
            if (v == null) {
                return null;
            }
            // Key becomes the record Id and Value the operator id.
            return new DeleteModel {
                 Id=v.Key,
                 OperationUserId=v.Value,
            };
        }
        public static CancelPrintModel ConvertToCancelPrintModel(VMKeyValue v) {
            if (v == null) {
                return null;
            }
            // The order is the reverse of ConvertToDeleteModel: Key becomes the operator id and
            // Value the print Id. Callers must pack the pair to match.
            return new CancelPrintModel {
                OperationUserId=v.Key,
                Id=v.Value,
            };
        }
        #endregion
        #region 域管理相关
        /// <summary>
        /// 域信息转换
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static DomainInfo ConvertToDomainInfo(DomainInfoModel d) {
            if (d == null) {
                return null;
            }
            // The domain account and password are passed into the display object unchanged.
            return new DomainInfo {
                 Id=d.Id,
                 Account=d.Account,
                 Domain=d.Domain,
                 Password=d.Password,
            };
        }
        public static DomainFieldInfo ConvertToDomainFieldInfo(DomainFieldModel d) {
            if (d == null) {
                return null;
            }
            // Copies the directory attribute names used to fill each user field; OperationUserId
            // is not set in this direction.
            return new DomainFieldInfo {
                DomainDepartmentType=d.DomainDepartmentType,
                AccountField=d.AccountField,
                CardNoField=d.CardNoField,
                MailField=d.MailField,
                NameField=d.NameField,
                Department=d.Department,
            };
        }
        public static DomainFieldModel ConvertToDomainFieldModel(DomainFieldInfo d) {
            if (d == null) {
                return null;
            }
            // The reverse of ConvertToDomainFieldInfo, with the operator id added.
            return new DomainFieldModel {
                 DomainDepartmentType=d.DomainDepartmentType,
                 AccountField=d.AccountField,
                 CardNoField=d.CardNoField,
                 MailField=d.MailField,
                 NameField=d.NameField,
                 Department=d.Department,
                 OperationUserId=d.OperationUserId,
            };
        }
        public static DomainSearchData ConvertToDomainSearchData(DomainSearchDataModel data){
            if (data == null) {
                return null;
            }
            // Both lists are always created, so the result holds empty lists rather than null when
            // the source has none.
            var da = new DomainSearchData();
            da.Children = new List<VMTreeData2>();
            da.UserList = new List<DomainUser>();
            if (data.Children != null && data.Children.Count > 0) {
                foreach (DomainDirectoryModel dm in data.Children) {
                    da.Children.Add(ConvertToVMTreeData2(dm));
                }
            }
            if (data.UserList != null && data.UserList.Count > 0) {
                foreach (DomainUserModel u in data.UserList) {
                    da.UserList.Add(ConvertToDomainUser(u));
                }
            }
            return da;
        }

        /// <summary>
        /// 转换为节点树数据
        /// </summary>
        /// <param name="depart"></param>
        /// <returns></returns>
        public static VMTreeData2 ConvertToVMTreeData2(DomainDirectoryModel depart) {
            if (depart == null) {
                return null;
            }
            // Each directory becomes a closed node with no children. Its Path is used as the node
            // id, and Checked and ObjectGuid are carried through.
            return new VMTreeData2 {
                text=depart.Name,
                children=null,
                id=depart.Path,
                state="closed",
                @checked=depart.Checked,
                ObjectGuid=depart.ObjectGuid
            };
        }

        public static DomainUser ConvertToDomainUser(DomainUserModel u) {
            if (u == null) {
                return null;
            }
            // DomainId is not copied in this direction; ConvertToDomainUserModel does copy it.
            return new DomainUser {
                Account=u.Account,
                CardNo=u.CardNo,
                Department=u.Department,
                Mail=u.Mail,
                Name=u.Name,
            };
        }
        public static DomainUserModel ConvertToDomainUserModel(DomainUser u) {
            if (u == null) {
                return null;
            }
            // Copies the user's directory fields and the domain they came from.
            return new DomainUserModel {
                Account=u.Account,
                CardNo=u.CardNo,
                Department=u.Department,
                Mail=u.Mail,
                Name=u.Name,
                DomainId=u.DomainId,
            };
        }
        public static DomainSearchParamModel ConvertToDomainSearchParamModel(DomainSearchParam p) {
            if (p == null) {
                return null;
            }
            // Only the domain id and the directory path to search are passed.
            return new DomainSearchParamModel {
                 DomainId=p.DomainId,
                 Path=p.Path
            };
        }
        /// <summary>
        /// 转换为界面域同步设置信息
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static DomainSyncSet ConvertToDomainSyncSet(DomainSyncSetModel d) {
            if (d == null) {
                return null;
            }
            // Copies the three sync switches; the operator id is not set in this direction.
            return new DomainSyncSet {
                DomainSyncExistUser=d.DomainSyncExistUser,
                OpenDomainSync=d.OpenDomainSync,
                SyncAll=d.SyncAll,
            };
        }
        /// <summary>
        /// 转换到模型数据
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static DomainSyncSetModel ConvertToDomainSyncSetModel(DomainSyncSet d) {
            if (d == null) {
                return null;
            }
            // The reverse of ConvertToDomainSyncSet, with the operator id added.
            return new DomainSyncSetModel {
                 DomainSyncExistUser=d.DomainSyncExistUser,
                 OpenDomainSync=d.OpenDomainSync,
                 SyncAll=d.SyncAll,
                 OperationUserId=d.OperationUserId,
            };
        }
        /// <summary>
        /// 域用户批量添加
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static DomainBatchUserModel ConvertToDomainBatchUserModel(DomainBatchUser u) {
            if (u == null) {
                return null;
            }
            // The list is always created. Each user is converted by ConvertToDomainUserModel, so a
            // null entry becomes a null item.
            DomainBatchUserModel duserlist= new DomainBatchUserModel {
                OperationUserId=u.OperationUserId,
                List=new List<DomainUserModel>()
            };
            if (u.LtDomainUser != null && u.LtDomainUser.Count > 0) {
                foreach (DomainUser du in u.LtDomainUser) {
                    duserlist.List.Add(ConvertToDomainUserModel(du));
                }
            }
            return duserlist;
        }

        #endregion
        #region 授权管理相关
        public static LicenseInfo ConvertToLicenseInfo(LicenceModel li) {
            if (li == null) {
                return null;
            }
            // Each licensed feature flag is shown as the Chinese "是" or "否" whatever the session
            // language is. The validity dates are cut to the date only.
            var linfo = new LicenseInfo {
                AuthCode=li.AuthCode,
                ProductName=li.ProductName,
                AuthVersion=li.AuthVersion,
                AuthUserName=li.AuthUserName,
                AuthUserCount=li.AuthUserCount,
                PrinterCount=li.PrinterCount,
                SwipingCard=li.SwipingCard?"是":"否",
                Watermark=li.Watermark?"是":"否",
                FullTextSearch=li.FullTextSearch?"是":"否",
                PrintApproval=li.PrintApproval?"是":"否",
                AdDomain=li.AdDomain?"是":"否",
                KeyWordFilter=li.KeyWordFilter?"是":"否",
                PrinterMonitor=li.PrinterMonitor?"是":"否",
                OfficeCopy=li.OfficeCopy?"是":"否",
                Project=li.Project?"是":"否",
                SecretPrint=li.SecretPrint?"是":"否",
                Amount=li.Amount?"是":"否",
                Charge=li.Charge?"是":"否",
                Quota=li.Quota?"是":"否",
                CopyScanOCR=li.CopyScanOCR?"是":"否",
                NetCardMachineCount=li.NetCardMachineCount,
                BeginIndate=li.BeginIndate.ToString("yyyy-MM-dd"),
                EndIndate=li.EndIndate.ToString("yyyy-MM-dd"),
                Company=li.Company,
                CompanyUrl=li.CompanyUrl,
                CompanyMail=li.CompanyMail,
                CompanyTel=li.CompanyTel,
                ServiceAuthList=new List<VMKeyValueInt>(),
                MfpAuthList=new List<VMKeyValueInt>()
            };
            // Service authorizations become pairs of service type and count, and device
            // authorizations pairs of printer brand and count. A missing source list leaves the
            // empty list.
            if (li.ServiceAuthList != null && li.ServiceAuthList.Count > 0) {
                foreach (ServiceAuthModel s in li.ServiceAuthList) {
                    linfo.ServiceAuthList.Add(new VMKeyValueInt {
                        Key=s.ServiceType,
                        Value=s.Count
                    });
                }
            }
            if (li.MfpAuthList != null && li.MfpAuthList.Count > 0) {
                foreach (MfpAuthModel m in li.MfpAuthList) {
                    linfo.MfpAuthList.Add(new VMKeyValueInt {
                        Key=m.PrinterBrand,
                        Value=m.Count
                    });
                }
            }
            return linfo;
        }
        #endregion
        #region 全文检索检索条件转换
        public static FullTextSearchPageParamModel ConvertToFullTextSearchPageParamModel(FullTexSearch sc) {
            if (sc == null) {
                return null;
            }
            // A null order counts as ascending, and the test ignores case.
            FullTextSearchPageParamModel FT= new FullTextSearchPageParamModel {
                Keyword=sc.Keyword,
                PageIndex=sc.page,
                PageSize=sc.rows,
                IsDesc=sc.order!=null&&sc.order.ToLower()=="desc",
                OrderBy=sc.sort,
            };
            // Both date bounds are parsed as given, with no day added to the end date.
            if (!string.IsNullOrEmpty(sc.BeginDate)) {
                FT.BeginDate = Convert.ToDateTime(sc.BeginDate);
            }
            if (!string.IsNullOrEmpty(sc.EndDate)) {
                FT.EndDate = Convert.ToDateTime(sc.EndDate);
            }
            return FT;
        }
        #endregion
        #region 电子科目修改状态
        public static ProjectInfoUpdateModel ConvertToProjectInfoUpdateModel(VMThreeInt vm) {
            if (vm == null) {
                return null;
            }
            // VMThreeInt carries the project id, the new status and the operator, in that order.
            return new ProjectInfoUpdateModel {
                Id=vm.ID,
                ProjectStatus=vm.Status,
                OperationUserId=vm.OperateId,
            };
        }
        #endregion
        #region 提交打印文档
        public static DocumentModel ConvertToDocumentModel(SubmitDocumentParam pa) {
            if (pa == null) {
                return null;
            }
            // The DocumentType text is turned into the enum's integer value with Enum.Parse. That
            // call is case-sensitive here, accepts a numeric string, and throws for null or for a
            // name the enum lacks.
            DocumentModel doc= new DocumentModel {
                UserId=pa.UserId,
                DocNo=pa.DocNo,
                Name=pa.Name,
                DocumentType= (int)Enum.Parse(typeof(DocumentType), pa.DocumentType),
                ColorType=pa.ColorType,
                SimpleDuplexType=pa.SimpleDuplexType,
                PageCount=pa.PageCount,
                Copies=pa.Copies,
                PrintServiceId=pa.PrintServiceId,
                PrinterInfoId=pa.PrinterInfoId,
                PrinterName=pa.PrinterName,
                PrintDirection=pa.PrintDirection,
                PageSize=pa.PageSize
            };
            // A ProjectInfoId of 0 or below means the document is not tied to a project.
            if (pa.ProjectInfoId > 0) {
                doc.ProjectInfoId = pa.ProjectInfoId;
            }
            return doc;
        }
        public static PrintPageSizePriceModel ConvertToPrintPageSizePriceModel(PrintVerificationInfo ve) {
            if (ve == null) {
                return null;
            }
            // Copies the page count, copies, colour type, user amount and user id used to check
            // the price.
            var pri= new PrintPageSizePriceModel {
                PageCount=ve.PageCount,
                Copies=ve.Copies,
                ColorType=ve.ColorType,
                UserAmount=ve.UserAmount,
                UserId=ve.UserId,
            };
            // A PrinterInfoId of 0 or below leaves the printer unset.
            if (ve.PrinterInfoId > 0) {
                pri.PrinterInfoId = ve.PrinterInfoId;
            }
            return pri;
        }
        #endregion
        #region 首页数据转换
        public static HomeInfo ConvertToHomeInfo(HomeInfoModel ho) {
            if (ho == null) {
                return null;
            }
            // Field-by-field copy of the home page counters.
            return new HomeInfo {
                WaitPrinterNumber=ho.WaitPrinterNumber,
                CancelPrinterNumber=ho.CancelPrinterNumber,
                TotalAmount=ho.TotalAmount,
                SurplusAmount=ho.SurplusAmount,
                PrinterNumber=ho.PrinterNumber,
                UserSum=ho.UserSum,
                DepartmentSum=ho.DepartmentSum,
                RoleSum=ho.RoleSum,
                NoCard=ho.NoCard,
                PCopyBlackNum=ho.PCopyBlackNum,
                PCopyColorNum=ho.PCopyColorNum,
                ScanNum=ho.ScanNum,
                Type=ho.Type,
            };
        }
        public static PrintPageSizeModel ConvertToPrintPageSizeModel(PrintPageSize pg) {
            if (pg == null) {
                return null;
            }
            PrintPageSizeModel pz= new PrintPageSizeModel {
                ColorType=pg.ColorType,
                PageSize=pg.PageSize
            };
            // A PrinterInfoId of 0 or below leaves the printer unset, the same rule as in
            // ConvertToPrintPageSizePriceModel.
            if (pg.PrinterInfoId > 0) {
                pz.PrinterInfoId = pg.PrinterInfoId;
            }
            return pz;
        }
        #endregion
        #region 关键字转换

        /// <summary>
        /// 把查询条件转换为查询数据库的dto
        /// </summary>
        /// <param name="search"></param>
        /// <returns></returns>
        public static KeywordInfoPageparamDto ConvertToKeywordInfoPageparamDto(KeywordSearch search) {
            if (search == null) {
                return null;
            }
            // Department_Id is mapped to Dep_Id. A null order counts as ascending, and the test
            // ignores case.
            var dto= new KeywordInfoPageparamDto {
                Dep_Id=search.Department_Id,
                KeyInfo_1= search.KeyInfo_1,
                KeyInfo_2= search.KeyInfo_2,
                KeyInfo_3= search.KeyInfo_3,
                Count=search.Count,
                Priority=search.Priority,
                PageIndex=search.page,
                PageSize=search.rows,
                IsDesc=search.order!=null&&search.order.ToLower()=="desc",
                OrderBy=search.sort,
            };
            // An empty department name is not applied as a filter.
            if (!string.IsNullOrEmpty(search.DepartmentName)) {
                dto.DepartmentName = search.DepartmentName;
            }
            return dto;
        }
        #endregion
        /// <summary>
        /// 转换
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static ApprovalDelegateInfo ConvertToApprovalDelegateInfo(ApprovalDelegateModel model) {
            // There is no null check, so model must be non-null. Both dates are formatted without
            // a time.
            return new ApprovalDelegateInfo
            {
                DelegateUserId=model.DelegateUserId,
                DelegateUserAccount=model.DelegateUserAccount,
                DelegateUserName=model.DelegateUserName,
                BeginDate=model.BeginDate.ToString("yyyy-MM-dd"),
                EndDate=model.EndDate.ToString("yyyy-MM-dd"),
            };
        }

        public static ApprovalDelegateModel ConvertToApprovalDelegateModel(ApprovalDelegateInfo app) {
            // There is no null check, so app must be non-null. UserId is read from the info
            // object, although ConvertToApprovalDelegateInfo does not fill it.
            ApprovalDelegateModel des= new ApprovalDelegateModel {
                UserId=app.UserId,
                DelegateUserId=app.DelegateUserId
            };
            // Each date is parsed only when given. Convert.ToDateTime throws FormatException for
            // text it can't read.
            if (!string.IsNullOrEmpty(app.BeginDate)) {
                des.BeginDate = Convert.ToDateTime(app.BeginDate);
            }
            if (!string.IsNullOrEmpty(app.EndDate)) {
                des.EndDate = Convert.ToDateTime(app.EndDate);
            }
            return des;
        }
        /// <summary>
        /// 转换成能展现的信息格式
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static ApprovalDelegateLogInfo ConvertToApprovalDelegateLogInfo(ApprovalDelegateLogModel model) {
            // There is no null check. CreateTime gets the 24-hour pattern, and Type is passed
            // through as given.
            return new ApprovalDelegateLogInfo {
                Id=model.Id,
                DelegateUserId=model.DelegateUserId,
                DelegateUserAccount=model.DelegateUserAccount,
                DelegateUserName=model.DelegateUserName,
                Type=model.Type,
                CreateTime=model.CreateTime.ToString("yyyy-MM-dd HH:mm:ss")
            };
        }
        #region 安全级别信息转换处理
        public static SecurityLevelPageparamDto ConvertToSecurityLevelPageparamDto(SecuitySearchInfo search) {
            // There is no null check, so search must be non-null. A null order counts as
            // ascending, and the test ignores case.
            SecurityLevelPageparamDto dto= new SecurityLevelPageparamDto {
                IsOpenMonitor=search.IsOpenMonitor,
                PageIndex=search.page,
                PageSize=search.rows,
                IsDesc=search.order!=null&&search.order.ToLower()=="desc",
                OrderBy=search.sort
            };
            // An empty name is not applied as a filter.
            if (!string.IsNullOrEmpty(search.Name)) {
                dto.Name = search.Name;
            }
            return dto;
        }
        #endregion
        #region 打印日志及相关转换处理
        public static PrintResultPageparamDto ConvertToPrintResultPageparamDto(PrintResultPageParam param) {
            // There is no null check, so param must be non-null. A null order counts as ascending,
            // and the test ignores case.
            PrintResultPageparamDto dto= new PrintResultPageparamDto {
                DepartmentName=param.DepartmentName,
                Account=param.Account,
                DocNo=param.DocNo,
                Ip=param.Ip,
                PageIndex=param.page,
                PageSize=param.rows,
                IsDesc=param.order!=null&&param.order.ToLower()=="desc",
                OrderBy=param.sort
            };
            // A SecuityId of 0 or below means any security level.
            if (param.SecuityId > 0) {
                dto.SecuityId = param.SecuityId;
            }
            // Both bounds are parsed as given, with no day added to EndDataTime.
            if (!string.IsNullOrEmpty(param.BegDateTime)) {
                dto.BegDateTime = Convert.ToDateTime(param.BegDateTime);
            }
            if (!string.IsNullOrEmpty(param.EndDataTime)) {
                dto.EndDataTime = Convert.ToDateTime(param.EndDataTime);
            }
            return dto;
        }
        public static PrintResultSendMailPageparamDto ConvertToPrintResultSendMailPageparamDto(PrintResultSendMailPageParam param){
            // The same mapping and rules as ConvertToPrintResultPageparamDto, applied to the
            // send-mail search.
            PrintResultSendMailPageparamDto dto= new PrintResultSendMailPageparamDto { 
            DepartmentName=param.DepartmentName,
            Account=param.Account,
            DocNo=param.DocNo,
            Ip=param.Ip,
            PageIndex=param.page,
            PageSize=param.rows,
            IsDesc=param.order!=null&&param.order.ToLower()=="desc",
            OrderBy=param.sort
            };
            // A SecuityId of 0 or below means any security level. The date bounds below are parsed
            // without shifting the end.
            if (param.SecuityId > 0) {
                dto.SecuityId = param.SecuityId;
            }
            if (!string.IsNullOrEmpty(param.BegDateTime)) {
                dto.BegDateTime = Convert.ToDateTime(param.BegDateTime);
            }
            if (!string.IsNullOrEmpty(param.EndDataTime)) {
                dto.EndDataTime = Convert.ToDateTime(param.EndDataTime);
            }
            return dto;
        }
        #endregion
        #region 水印搜索类
        public static WaterMarkSearchModel ConvertToWaterMarkSearchModel(WaterMarkSearchInfo search) {
            if (search == null) {
                return null;
            }
            // A null order counts as ascending, and the test ignores case.
            WaterMarkSearchModel dto= new WaterMarkSearchModel {
                ListContentType=search.ListContentType,
                PageIndex=search.page,
                PageSize=search.rows,
                IsDesc=search.order!=null&&search.order.ToLower()=="desc",
                OrderBy=search.sort,
            };
            // The account and department filters are applied only when non-empty.
            if (!string.IsNullOrEmpty(search.Account)) {
                dto.Account = search.Account;
            }
            if (!string.IsNullOrEmpty(search.Department)) {
                dto.Department = search.Department;
            }
            return dto;
        }
        #endregion
    }
}
