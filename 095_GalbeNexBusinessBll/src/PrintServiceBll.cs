/*
 * Manages print-service records: it looks them up by key, serial number or id, registers services,
 * and reports which printers are installed on them. It also updates and deletes records, and
 * builds filtered, paged lists. Stored PrintServiceDalModel records from PrintServiceDal are
 * turned into PrintServiceModel objects by one mapping method, Get(PrintServiceDalModel).
 * Registration runs under a static lock, so the serial-number lookup and the insert that may
 * follow happen as one step inside this process. The printer list comes from a live PrintClient
 * connection and is merged with the printer records stored for the main service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;
using CSR.Logs;
using GalbeNex.Business.Common;
using CSR.Common;
using GalbeNex.Print.DTO;

namespace GalbeNex.Business.Bll
{
    public class PrintServiceBll : BaseBll
    {
        /// <summary>
        /// Single shared instance; the private constructor means every caller goes through it.
        /// </summary>
        public static readonly PrintServiceBll Instance = new PrintServiceBll();

        /// <summary>
        /// Serializes Register across threads so that two concurrent calls with the same new serial
        /// number cannot both miss the lookup and insert two records.
        /// </summary>
        private static object reglock = new object();

        private PrintServiceBll() { }

        #region 增、删改

        internal PrintServiceDalModel Get(string serialNumber)
        {
            PrintServiceDalModel dalEmpty = null;
            // A null or empty serial number returns null without touching the DAL; otherwise the
            // whole list is scanned and the first record with an equal serial number wins.
            if (!string.IsNullOrEmpty(serialNumber))
            {
                dalEmpty = PrintServiceDal.Instance.GetList().Find(q => q.SerialNumber == serialNumber);
            }
            return dalEmpty;
        }

        #endregion

        #region 查

        public PrintServiceModel GetForKey(string key)
        {
            PrintServiceDalModel dalEmpty = null;
            // Same pattern as the serial lookup: an empty key yields null, and the mapping below
            // turns null into a null model.
            if (!string.IsNullOrEmpty(key))
            {
                dalEmpty = PrintServiceDal.Instance.GetList().Find(q => q.Key == key);
            }
            return Get(dalEmpty);
        }

        public PrintServiceModel GetForSerialNumber(string serialNumber)
        {
            PrintServiceDalModel dalEmpty = Get(serialNumber);

            return Get(dalEmpty);
        }

        public PrintServiceModel Get(int id)
        {
            PrintServiceDalModel dalEmpty = PrintServiceDal.Instance.Get(id);

            return Get(dalEmpty);
        }

        /// <summary>
        /// 获取打印服务器Id
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public int GetPrinterServerId(string ip)
        {
            return PrintServiceDal.Instance.GetPrinterServerId(ip);
        }

        /// <summary>
        /// Central mapper used by every public getter; a null record maps to null. Key and
        /// SerialNumber are not copied, so callers of these getters never see them.
        /// </summary>
        internal PrintServiceModel Get(PrintServiceDalModel dalModel)
        {
            PrintServiceModel serviceModel = null;
            if (dalModel != null)
            {
                serviceModel = new PrintServiceModel()
                {
                    Id = dalModel.Id,
                    IpAddress = dalModel.Address,
                    IsBackup = dalModel.IsBackup,
                    IsEnabledFilter = dalModel.IsEnabledFilter,
                    ListContentType = dalModel.ListContentType,
                    ListType = dalModel.ListType,
                    MachineName = dalModel.MachineName,
                    MainId = dalModel.MainId,
                    Name = dalModel.Name,
                    Port = dalModel.Port,
                    ServiceType = dalModel.ServiceType,
                    FtpPwd = dalModel.FtpPwd
                };
            }
            return serviceModel;
        }

        //内部调用，不提供给API
        public ServiceIdKeyModel Register(PrintRegisterModel paramModel)
        {
            lock (reglock)
            {
                ServiceIdKeyModel result = null;
                //每次查询都要查，因为name等字段可能被修改了
                PrintServiceDalModel dalEmpty = Get(paramModel.SerialNumber);
                if (dalEmpty != null)
                {
                    result = new ServiceIdKeyModel()
                    {
                        Id = dalEmpty.Id,
                        Key = dalEmpty.Key
                    };
                    int isChanged = 0;
                    //名称不更新，方便用户自定义名称
                    if (dalEmpty.MachineName != paramModel.MachineName)
                    {
                        isChanged++;
                        dalEmpty.MachineName = paramModel.MachineName;
                    }
                    if (dalEmpty.Address != paramModel.IpAddress)
                    {
                        isChanged++;
                        dalEmpty.Address = paramModel.IpAddress;
                    }
                    if (dalEmpty.Port != paramModel.Port)
                    {
                        isChanged++;
                        dalEmpty.Port = paramModel.Port;
                    }
                    if (isChanged > 0)
                    {
                        PrintServiceDal.Instance.AddOrUpdate(dalEmpty);
                    }
                }
                else

                {
                    // A first registration creates a main service (NotBackup, no MainId) with the
                    // default type text as its name, image content and the Ek list type. It also
                    // gets a fresh Guid key formatted "n", which is 32 hex digits with no hyphens.
                    dalEmpty = new PrintServiceDalModel()
                    {
                        MachineName = paramModel.MachineName,
                        ServiceType = ServiceType.PrintService.GetValue(),
                        Name = ServiceType.PrintService.GetText("zh"),
                        Address = paramModel.IpAddress,
                        Port = paramModel.Port,
                        Key = Guid.NewGuid().ToString("n"),
                        IsBackup = (int)PrintServiceBackup.NotBackup,
                        MainId = null,
                        IsEnabledFilter = 0,
                        ListContentType = ListContentType.Image.GetValue(),
                        ListType = WatchListType.Ek.GetValue(),
                        SerialNumber = paramModel.SerialNumber
                    };
                    PrintServiceDal.Instance.AddOrUpdate(dalEmpty);
                    // Built after AddOrUpdate, so Id is read only once the new record has been
                    // saved.
                    result = new ServiceIdKeyModel()
                    {
                        Id = dalEmpty.Id,
                        Key = dalEmpty.Key
                    };
                }
                return result;
            }
        }

        public List<PrintServiceModel> GetList()
        {
            // Maps every stored record with no filtering; backup services are included.
            return PrintServiceDal.Instance.GetList().Select(q => Get(q)).ToList();
        }

        public List<PrintServiceModel> GetBackupList(int id)
        {
            return PrintServiceDal.Instance.GetBackupList(id).Select(q => Get(q)).ToList();
        }

        /// <summary>
        /// The chosen server itself is always a candidate. When its IsBackup is 0, the records
        /// GetBackupList returns for this id are added before the random pick.
        /// </summary>
        public PrintServiceModel GetRandomPrintService(int id)
        {
            // The chosen service always goes in first. Backups are added only when it is itself a
            // main service, so picking a backup id yields that backup. With a main service and two
            // backups, RandomSortList shuffles three entries and the first is returned.
            var list = new List<PrintServiceModel>();
            var psm = Get(id);
            list.Add(psm);

            if (psm.IsBackup == (int)PrintServiceBackup.NotBackup)
            {
                var slist = PrintServiceDal.Instance.GetBackupList(id).Select(q => Get(q)).ToList();
                if (slist.Count > 0)
                {
                    list.AddRange(slist);
                }
            }

            return UserPrintServiceBll.Instance.RandomSortList(list).First();
        }

        //获取打印服务安装的打印机
        public List<InstallPrinterModel> GetInstallPrinterList(int id)
        {
            var list = new List<InstallPrinterModel>();
            // An unknown id returns an empty list without contacting any service.
            var psDalModel = PrintServiceDal.Instance.Get(id);
            if (psDalModel != null)
            {
                // Live printer list from the running service; empty when the connection fails.
                var printers = GetInstallPrinterList(psDalModel);
                // A backup keeps its printer records under its main service's id, so MainId is
                // used for it and its own Id for a main service.
                var oldList = PrinterInfoDal.Instance.GetList(psDalModel.IsBackup == (int)PrintServiceBackup.IsBackup ? psDalModel.MainId.Value : psDalModel.Id);

                // For a backup every stored printer is listed, and IsInstall drops to 0 when the
                // live list has no printer of that name. Example: stored {A, B}, live {B, C} gives
                // A(0) and B(1).
                if (psDalModel.IsBackup == (int)PrintServiceBackup.IsBackup)
                {
                    foreach (var q in oldList)
                    {
                        InstallPrinterModel m = new InstallPrinterModel()
                        {
                            PrintServiceId = id,
                            Name = q.Name,
                            Address = q.Address,
                            Drive = q.Drive,
                            IsColor = q.IsColor,
                            IsDuplex = q.IsDuplex,
                            IsInstall = 1,
                            PrinterBrand = q.PrinterBrand
                        };
                        if (printers.Find(p => p.Name == m.Name) == null)
                        {
                            m.IsInstall = 0;
                        }
                        list.Add(m);
                    }
                }
                else
                {
                    // For a main service only live printers whose names are not yet stored are
                    // returned, all with IsInstall 1. With the same example, stored {A, B} and
                    // live {B, C}, the result is C alone.
                    foreach (var p in printers)
                    {
                        var m = oldList.Find(q => q.Name == p.Name);
                        if (m == null)
                        {
                            InstallPrinterModel pNew = new InstallPrinterModel()
                            {
                                PrintServiceId = psDalModel.IsBackup == (int)PrintServiceBackup.IsBackup ? psDalModel.MainId.Value : psDalModel.Id,
                                Name = p.Name,
                                Address = p.Address,
                                Drive = p.Drive,
                                IsColor = p.IsColor,
                                IsDuplex = p.IsDuplex,
                                IsInstall = 1
                            };
                            list.Add(pNew);
                        }
                    }
                }
            }
            return list;
        }

        //获取打印机列表
        private List<PrinterModel> GetInstallPrinterList(PrintServiceDalModel dalModel)
        {
            List<PrinterModel> printModels = null;
            using (var client = new PrintClient())
            {
                // Overwrites Address on the passed model before connecting. A service whose serial
                // matches the local configuration is reached on loopback, and any other is
                // resolved through Utils.GetIp with 300.
                if (dalModel.SerialNumber == ConfigUtils.SerialNumber)
                {
                    dalModel.Address = "127.0.0.1";
                }
                else
                {
                    dalModel.Address = Utils.GetIp(dalModel.Address, 300);
                }
                // When Connect fails, printModels stays null and the method falls back to an empty
                // list below.
                if (client.Connect(dalModel.Address, dalModel.Port, 5000))
                {
                    printModels = client.Get<List<PrinterModel>, object>(GalbeNex.Print.DTO.MsgCmd.GetPrinterList, null);
                    LogUtils.Debug($"【获取到打印服务安装打印机】count:{printModels.Count}", true);
                }
            }
            return printModels ?? new List<PrinterModel>(0);
        }

        #endregion

        #region 修改、删除

        public bool Update(PrintServiceUpdateModel vm)
        {
            bool result = false;
            //前台名称是ID显示的，保存可以不在列表中，而add时候Name不能为空
            var model = PrintServiceDal.Instance.Get(vm.Id);
            // Snapshot taken before the fields change, so the operation log records the old state
            // next to the updated model.
            string jsonModel = JsonUtils.Serialize(model);
            if (model != null)
            {
                // Only Name, MainId and FtpPwd are changed; the address, port and type are left as
                // stored. A log entry is added only when the DAL reports at least one affected
                // row.
                model.Name = vm.Name;
                model.MainId = vm.MainId;
                model.FtpPwd = vm.FtpPwd;
                if (PrintServiceDal.Instance.Update(model) > 0)
                {
                    result = true;
                    OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdatePrintService, model.Name, jsonModel, model);
                }
            }
            return result;
        }

        public bool Delete(ServiceInfoDeleteModel deleteModel)
        {
            bool result = false;
            // Read before deleting so the log text can still include the name, machine name and
            // IP. A missing id returns false without calling Delete.
            var m = Get(deleteModel.Id);
            if (m != null && PrintServiceDal.Instance.Delete(deleteModel.Id))
            {
                result = true;
                string desc = $"{m.Name}({m.MachineName}, {m.IpAddress})";
                OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeletePrintService, desc, m, null);
            }
            return result;
        }
        #endregion

        #region 组合

        public PageDataModel<PrintServiceModel> GetPageList(PrintServicePageParamModel vm)
        {
            var result = new PageDataModel<PrintServiceModel>();
            result.PageIndex = vm.PageIndex;
            result.PageSize = vm.PageSize;

            // Only main services are paged; backups are excluded before any filter.
            var list = GetList().Where(q => q.IsBackup == (int)PrintServiceBackup.NotBackup);

            // Each filter is a String.Contains substring match and is applied only when that field
            // is non-empty. A matching record with a null Name, IpAddress or MachineName would
            // throw here.
            if (!string.IsNullOrEmpty(vm.Name))
            {
                list = list.Where(q => q.Name.Contains(vm.Name));
            }
            if (!string.IsNullOrEmpty(vm.IpAddress))
            {
                list = list.Where(q => q.IpAddress.Contains(vm.IpAddress));
            }
            if (!string.IsNullOrEmpty(vm.MachineName))
            {
                list = list.Where(q => q.MachineName.Contains(vm.MachineName));
            }

            // Counted after filtering and before paging, so TotalCount is the number of all
            // matches, not the size of one page.
            result.TotalCount = list.Count();

            // Every OrderBy value falls to the default, which sorts by Id ascending.
            switch (vm.OrderBy)
            {
                default:
                    list = list.OrderBy(q => q.Id);
                    break;
            }

            // Pages are 1-based. With PageIndex 3 and PageSize 10, 20 rows are skipped and 10
            // taken. A PageIndex of 1 or less skips nothing.
            if (vm.PageIndex > 1)
            {
                list = list.Skip((vm.PageIndex - 1) * vm.PageSize);
            }
            list = list.Take(vm.PageSize);

            result.Data = list.ToList();

            return result;
        }
        #endregion

    }
}
