/*
 * Answers black/white list questions for print services and printers. It reads and writes the list
 * entries through PrinterWatchListDal, and decides whether a user may use a given service or
 * printer. A backup print service is swapped for its main service before its settings or entries
 * are used. Entries are keyed by a source kind (PrintService or PrinterService), the owner's id
 * and a content type (users or departments). Print-service list settings are saved through
 * PrintServiceDal, and each save is written to the operation log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Common;
using CSR.Common;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 黑白名单业务类
    /// </summary>
    public class WatchListBll : BaseBll
    {
        /// <summary>
        /// 单例
        /// </summary>
        public static readonly WatchListBll Instance = new WatchListBll();

        /// <summary>
        /// 构造函数
        /// </summary>
        private WatchListBll()
        {
        }

        /// <summary>
        /// 获取打印服务黑白名单列表
        /// </summary>
        /// <param name="printServiceId">打印服务Id</param>
        /// <returns>列表</returns>
        public List<int> GetPrintServiceWatchList(int printServiceId)
        {
            // Starts empty, so any failed check below returns an empty list rather than null.
            List<int> list = new List<int>();
            var printService = PrintServiceDal.Instance.Get(printServiceId);
            // The service's own stored content type must differ from ListSourceType.None's value
            // and must be a defined ListContentType. For a backup this check uses the backup's
            // value, not the main service's.
            if (printService != null
                && printService.ListContentType != ListSourceType.None.GetValue()
                && Enum.IsDefined(typeof(ListContentType), printService.ListContentType))
            {
                if (printService.IsBackup == (int)PrintServiceBackup.IsBackup)
                {
                    if (printService.MainId != null)
                    {
                        // If the main service cannot be loaded, printService becomes null and the
                        // guard below returns the empty list.
                        printService = PrintServiceDal.Instance.Get(printService.MainId.Value);
                    }
                }
                if (printService != null)
                {
                    // The lookup uses the main service's id and content type, so a backup and its
                    // main service get the same ids.
                    list = PrinterWatchListDal.Instance.GetList(ListSourceType.PrintService.GetValue(), printService.Id, printService.ListContentType);
                }
            }
            return list;
        }

        /// <summary>
        /// 获取打印服务黑白名单
        /// </summary>
        /// <param name="vm">参数</param>
        /// <returns>列表</returns>
        public PrintServiceWatchListModel GetPrintServiceWatchList(PrintServiceWatchListModel vm)
        {
            // A null request is replaced with a default model, so the method never returns null.
            if (vm == null)
            {
                vm = new PrintServiceWatchListModel();
            }
            // Reset before any lookup, so a missing service or an undefined content type returns
            // an empty List, not whatever the caller sent.
            vm.List = new List<IdNameModel>();
            var printService = PrintServiceDal.Instance.Get(vm.PrintServiceId);
            if (printService != null && printService.IsBackup == (int)PrintServiceBackup.IsBackup)
            {
                if (printService.MainId != null)
                {
                    printService = PrintServiceDal.Instance.Get(printService.MainId.Value);
                }
            }
            // The requested content type, not the stored one, must be a defined ListContentType
            // value.
            if (printService != null
                && Enum.IsDefined(typeof(ListContentType), vm.ListContentType))
            {
                if (vm.ListContentType == ListSourceType.None.GetValue())
                {
                    // A request equal to ListSourceType.None's value means "use what is saved", so
                    // the service's stored content type is written back into vm and returned to
                    // the caller.
                    vm.ListContentType = printService.ListContentType;
                }
                if (vm.ListContentType == ListContentType.User.GetValue())
                {
                    // Entries and the content type both come from the main service for a backup.
                    var userList = PrinterWatchListDal.Instance.GetUserList(ListSourceType.PrintService.GetValue(), printService.Id);
                    // Each user shows as "Name(Account)", for example a name Guest with account
                    // guest01 gives "Guest(guest01)". Any other content type leaves List empty.
                    vm.List = userList.Select(q => new IdNameModel() { Id = q.Id, Name = string.Format("{0}({1})", q.Name, q.Account) }).ToList();
                }
                else if (vm.ListContentType == ListContentType.Department.GetValue())
                {
                    var departmentList = PrinterWatchListDal.Instance.GetDepartmentList(ListSourceType.PrintService.GetValue(), printService.Id);
                    vm.List = departmentList.Select(q => new IdNameModel() { Id = q.Id, Name = q.Name }).ToList();
                }
            }
            return vm;
        }

        /// <summary>
        /// 修改打印服务黑白名单
        /// </summary>
        /// <param name="vm">参数</param>
        /// <returns>对象</returns>
        public bool UpdatePrintServiceWatchList(PrintServiceUpdateWatchListModel vm)
        {
            // Stays false when the service or its main service is missing or the content type is
            // rejected, and then nothing is written.
            bool result = false;
            var printService = PrintServiceDal.Instance.Get(vm.Id);
            if (printService != null
                && vm.ListContentType != ListSourceType.None.GetValue()
                && Enum.IsDefined(typeof(ListContentType), vm.ListContentType))
            {
                if (printService.IsBackup == (int)PrintServiceBackup.IsBackup)
                {
                    if (printService.MainId != null)
                    {
                        // Settings are written to the main service, so a backup picks them up
                        // through the redirect in the readers above.
                        printService = PrintServiceDal.Instance.Get(printService.MainId.Value);
                    }
                }
                if (printService != null)
                {
                    if (vm.List == null)
                    {
                        // A null list becomes an empty one, so the save still runs with no
                        // entries.
                        vm.List = new List<int>();
                    }
                    printService.ListContentType = vm.ListContentType;
                    printService.IsEnabledFilter = vm.IsEnabledFilter;
                    printService.ListType = vm.ListType;
                    // Saves the three fields set just above together with the id list in one DAL
                    // call.
                    PrintServiceDal.Instance.UpdateWatchListType(printService, vm.List);
                    // Logged only after the save call has run.
                    OperationLogBll.Instance.Add(vm.OperationId, OperationLogType.UpdatePrintServiceWatchList, "修改打印服务黑白名单", null, null);
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// 验证打印服务是否有效
        /// </summary>
        /// <param name="printServiceId">打印服务Id</param>
        /// <param name="userId">用户Id</param>
        /// <returns>有效标识</returns>
        public bool ValidPrintService(int printServiceId, int userId)
        {
            // Starts true, so the user is allowed when the service is missing, when filtering is
            // off (IsEnabledFilter other than 1) or when the content type is neither User nor
            // Department.
            bool result = true;
            var printService = PrintServiceDal.Instance.Get(printServiceId);
            if (printService!=null && printService.IsBackup == (int)PrintServiceBackup.IsBackup)
            {
                if (printService.MainId!=null)
                {
                    printService = PrintServiceDal.Instance.Get(printService.MainId.Value);
                }
            }
            if (printService != null
                && printService.IsEnabledFilter == 1)
            {
                if (printService.ListContentType == ListContentType.User.GetValue())
                {
                    // In the user branch the default is "deny": a list type that is neither Black
                    // nor White leaves the result false.
                    result = false;
                    // Ids are read under the main service's id when this one is a backup.
                    var userIdList = PrinterWatchListDal.Instance.GetList(
                        ListSourceType.PrintService.GetValue(),
                        printService.Id,
                        ListContentType.User.GetValue());
                    if (printService.ListType == WatchListType.Black.GetValue())
                    {
                        // Black list: allowed unless listed. For example, with entries [3, 7],
                        // user 5 is allowed and user 7 is not.
                        result = !userIdList.Contains(userId);
                    }
                    else if (printService.ListType == WatchListType.White.GetValue())
                    {
                        // White list: allowed only if listed. With entries [3, 7], user 7 is
                        // allowed and user 5 is not.
                        result = userIdList.Contains(userId);
                    }
                }
                else if (printService.ListContentType == ListContentType.Department.GetValue())
                {
                    // In the department branch the user's department is checked instead of the
                    // user id.
                    var user = UserDal.Instance.Get(userId);
                    // A user with no department keeps the default true, whatever the list type.
                    if (user.DepartmentId != null)
                    {
                        var deptIdList = PrinterWatchListDal.Instance.GetList(
                            ListSourceType.PrintService.GetValue(),
                            printService.Id,
                            ListContentType.Department.GetValue());
                        if (printService.ListType == WatchListType.Black.GetValue())
                        {
                            // Black list of departments: allowed unless the user's department is
                            // listed.
                            result = !deptIdList.Contains(user.DepartmentId.Value);
                        }
                        else if (printService.ListType == WatchListType.White.GetValue())
                        {
                            // White list of departments: allowed only if the user's department is
                            // listed. A list type that is neither Black nor White keeps the result
                            // true.
                            result = deptIdList.Contains(user.DepartmentId.Value);
                        }
                    }                    
                }                
            }
            return result;
        }

        /// <summary>
        /// 获取打印机黑白名单列表
        /// </summary>
        /// <param name="printerInfoId">打印机Id</param>
        /// <returns>列表</returns>
        public List<int> GetPrinterInfoWatchList(int printerInfoId)
        {
            // Printers have no backup redirect: entries are read under the printer's own id with
            // the PrinterService source.
            List<int> list = new List<int>();
            var printerInfo = PrinterInfoDal.Instance.Get(printerInfoId);
            if (printerInfo != null
                && printerInfo.ListContentType != ListSourceType.None.GetValue()
                && Enum.IsDefined(typeof(ListContentType), printerInfo.ListContentType))
            {
                // Runs only when the printer's stored content type passes the same None and
                // IsDefined checks as the print-service reader.
                list = PrinterWatchListDal.Instance.GetList(ListSourceType.PrinterService.GetValue(), printerInfo.Id, printerInfo.ListContentType);
            }
            return list;
        }

        /// <summary>
        /// 获取打印机黑白名单
        /// </summary>
        /// <param name="vm">参数</param>
        /// <returns>列表</returns>
        public PrinterInfoWatchListModel GetPrinterInfoWatchList(PrinterInfoWatchListModel vm)
        {
            if (vm == null)
            {
                vm = new PrinterInfoWatchListModel();
            }
            // Cleared first, so a missing printer or an undefined requested type gives an empty
            // List.
            vm.List = new List<IdNameModel>();
            var printerInfo = PrinterInfoDal.Instance.Get(vm.PrinterInfoId);
            if (printerInfo != null
                && Enum.IsDefined(typeof(ListContentType), vm.ListContentType))
            {
                if (vm.ListContentType == ListContentType.Inherit.GetValue())
                {
                    // The Inherit value is replaced by the printer's stored content type, and that
                    // value is returned to the caller in vm.
                    vm.ListContentType = printerInfo.ListContentType;
                }
                if (vm.ListContentType == ListContentType.User.GetValue())
                {
                    // Lookups use vm.PrinterInfoId, which equals printerInfo.Id once the printer
                    // has been found.
                    var userList = PrinterWatchListDal.Instance.GetUserList(ListSourceType.PrinterService.GetValue(), vm.PrinterInfoId);
                    vm.List = userList.Select(q => new IdNameModel() { Id = q.Id, Name = string.Format("{0}({1})", q.Name, q.Account) }).ToList();
                }
                else if (vm.ListContentType == ListContentType.Department.GetValue())
                {
                    var departmentList = PrinterWatchListDal.Instance.GetDepartmentList(ListSourceType.PrinterService.GetValue(), vm.PrinterInfoId);
                    vm.List = departmentList.Select(q => new IdNameModel() { Id = q.Id, Name = q.Name }).ToList();
                }
            }
            return vm;
        }

        /// <summary>
        /// 验证打印机是否有效
        /// </summary>
        /// <param name="printerInfoId">打印机Id</param>
        /// <param name="userId">用户Id</param>
        /// <returns>有效标识</returns>
        public bool ValidPrinterInfo(int printerInfoId, int userId)
        {
            // User id 0 is always refused, before any lookup.
            if (userId == 0)//系统操作
            {
                return false;
            }
            // Defaults to allowed. It stays true when the printer or its print service is missing,
            // or when the content type or list type matches no branch.
            bool result = true;
            var printerInfo = PrinterInfoDal.Instance.Get(printerInfoId);
            if (printerInfo != null)
            {
                var printerService= PrintServiceDal.Instance.Get(printerInfo.PrintServiceId);
                // Printer-level lists are checked only when the owning print service has
                // IsEnabledFilter equal to 0. Otherwise this method allows the user without
                // reading the printer's entries.
                if (printerService!=null && printerService.IsEnabledFilter==0)
                {
                    if (printerInfo.ListContentType == ListContentType.User.GetValue())
                    {
                        var userIdList = PrinterWatchListDal.Instance.GetList(
                            ListSourceType.PrinterService.GetValue(),
                            printerInfo.Id,
                            ListContentType.User.GetValue());
                        // The list kind comes from the printer's WatchListType, whereas print
                        // services use ListType.
                        if (printerInfo.WatchListType == WatchListType.Black.GetValue())
                        {
                            // Black list: allowed unless the user id is among the printer's user
                            // entries.
                            result = !userIdList.Contains(userId);
                        }
                        else if (printerInfo.WatchListType == WatchListType.White.GetValue())
                        {
                            // White list: allowed only if the user id is among the printer's user
                            // entries.
                            result = userIdList.Contains(userId);
                        }
                    }
                    else if (printerInfo.ListContentType == ListContentType.Department.GetValue())
                    {
                        var user = UserDal.Instance.Get(userId);
                        // A user with no department keeps the default true.
                        if (user.DepartmentId != null)
                        {
                            var deptIdList = PrinterWatchListDal.Instance.GetList(
                                ListSourceType.PrinterService.GetValue(),
                                printerInfo.Id,
                                ListContentType.Department.GetValue());
                            if (printerInfo.WatchListType == WatchListType.Black.GetValue())
                            {
                                // Black list of departments: allowed unless the user's department
                                // is among the printer's department entries.
                                result = !deptIdList.Contains(user.DepartmentId.Value);
                            }
                            else if (printerInfo.WatchListType == WatchListType.White.GetValue())
                            {
                                // White list of departments: allowed only if the user's department
                                // is among the printer's department entries.
                                result = deptIdList.Contains(user.DepartmentId.Value);
                            }
                        }
                    }
                }
            }
            return result;
        }

    }
}
