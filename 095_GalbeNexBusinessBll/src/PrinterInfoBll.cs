/*
 * Business-layer service for printer records. It maps DAL models to DTOs, checks license limits
 * before printers are added, builds change descriptions for the operation log and exposes
 * per-printer execution locks. Reads go through PrinterInfoDal and are mapped by the private Get
 * overloads. Writes build a PrinterInfoDalModel, persist it, then log through OperationLogBll;
 * after an add, a meter read is also queued on the thread pool. The class holds no state beyond
 * its Instance field, so all persistent state lives behind the DAL and configuration services.
 */
namespace GalbeNex.Business.Bll
{
    using CSR.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using CSR.Logs;
    using GalbeNex.Business.DalModels;
    using GalbeNex.Business.DTO;
    using GalbeNex.Business.Enums;
    using GalbeNex.Business.Dal;
    using GalbeNex.Business.Common;

    /// <summary>
    /// Singleton. The private constructor leaves Instance as the only way to reach the class, and
    /// every method delegates storage to the DAL singletons.
    /// </summary>
    public class PrinterInfoBll
    {
        private PrinterInfoBll()
        {
        }

        /// <summary>
        /// Created once when the type initializes and shared by all callers; the class has no
        /// instance fields, so sharing it carries no per-call state.
        /// </summary>
        public readonly static PrinterInfoBll Instance = new PrinterInfoBll();

        /// <summary>
        /// Copies the filter, ordering and paging fields into the DAL parameter model. The page
        /// index, size and total count in the result come from the DAL's result, not from the
        /// incoming parameter.
        /// </summary>
        public PageDataModel<PrinterInfoModel> GetPageList(PrinterInfoPageDataParamModel x_Param)
        {
            var x_Data = new PrinterInfoParsePageParamDalModel()
            {
                PrintServiceIP = x_Param.PrintServiceIP,
                PrintName = x_Param.PrintName,
                CardAddress = x_Param.CardAddress,
                PrinterAddress = x_Param.PrinterAddress,
                PrinterBrand = x_Param.PrinterBrand,
                IsColor = x_Param.IsColor,
                IsDuplex = x_Param.IsDuplex,
                PageIndex = x_Param.PageIndex,
                PageSize = x_Param.PageSize,
                OrderBy = x_Param.OrderBy,
                IsDesc = x_Param.IsDesc
            };
            // Filtering, ordering and paging all happen in the DAL. Select runs directly on
            // y_Data.Data, so the DAL result must carry a list there.
            var y_Data = PrinterInfoDal.Instance.GetPageList(x_Data);
            return new PageDataModel<PrinterInfoModel>
            {
                PageIndex = y_Data.PageIndex,
                PageSize = y_Data.PageSize,
                TotalCount = y_Data.TotalCount,
                Data = y_Data.Data.Select(q =>
                {
                    // Unlike the Get(PrinterInfoDalModel) overload, this projection also copies
                    // DriverId, so paged rows carry the driver id while single-row lookups leave
                    // it at its default.
                    return new PrinterInfoModel
                    {
                        Id = q.Id,
                        PrintServiceId = q.PrintServiceId,
                        Name = q.Name,
                        Drive = q.Drive,
                        DriverId = q.DriverId,
                        Address = q.Address,
                        IsColor = q.IsColor,
                        IsDuplex = q.IsDuplex,
                        PrinterType = q.PrinterType,
                        IsSecret = q.IsSecret,
                        PrinterBrand = q.PrinterBrand,
                        PrintSpeed = q.PrintSpeed,
                        CardMachineId = q.CardMachineId,
                        CardParseId = q.CardParseId,
                        IsPrivateRaw = q.IsPrivateRaw,
                        IsEnabledFilter = q.IsEnabledFilter,
                        WatchListType = q.WatchListType,
                        ListContentType = q.ListContentType,
                        IsInstall = q.IsInstall,
                        CardAddress = q.CardAddress,
                        ServiceIP = q.ServiceIP,
                        ServiceName = q.ServiceName
                    };
                }).ToList()
            };
        }

        /// <summary>
        /// Field-by-field mapping used by Get(int), GetList, the IP and serial-number lookups and
        /// the log mapping in the bulk Add. DriverId is not copied.
        /// </summary>
        PrinterInfoModel Get(PrinterInfoDalModel dalModel)
        {
            return new PrinterInfoModel
            {
                Id = dalModel.Id,
                PrintServiceId = dalModel.PrintServiceId,
                Name = dalModel.Name,
                Drive = dalModel.Drive,
                Address = dalModel.Address,
                IsColor = dalModel.IsColor,
                IsDuplex = dalModel.IsDuplex,
                PrinterType = dalModel.PrinterType,
                IsSecret = dalModel.IsSecret,
                PrinterBrand = dalModel.PrinterBrand,
                PrintSpeed = dalModel.PrintSpeed,
                CardMachineId = dalModel.CardMachineId,
                CardParseId = dalModel.CardParseId,
                IsPrivateRaw = dalModel.IsPrivateRaw,
                IsEnabledFilter = dalModel.IsEnabledFilter,
                WatchListType = dalModel.WatchListType,
                ListContentType = dalModel.ListContentType,
                IsInstall = dalModel.IsInstall,
                CardAddress = dalModel.CardAddress,
                ServiceIP = dalModel.ServiceIP,
                ServiceName = dalModel.ServiceName
            };

        }

        /// <summary>
        /// Keeps only Id and Address of each card machine, in input order; an empty input list
        /// gives an empty output list.
        /// </summary>
        List<PrinterInfoCardMachineModel> Get(List<CardMachineDalModel> dalModel)
        {
            List<PrinterInfoCardMachineModel> list = new List<PrinterInfoCardMachineModel>();
            foreach (var item in dalModel)
            {
                PrinterInfoCardMachineModel temp = new PrinterInfoCardMachineModel
                {
                    Id = item.Id,
                    Address = item.Address
                };
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Same shape as the card-machine mapping, keeping Id and Name of each card parser in input
        /// order.
        /// </summary>
        List<PrinterInfoCardParse> Get(List<CardParseDalModel> dalModel)
        {
            List<PrinterInfoCardParse> list = new List<PrinterInfoCardParse>();
            foreach (var item in dalModel)
            {
                PrinterInfoCardParse temp = new PrinterInfoCardParse
                {
                    Id = item.Id,
                    Name = item.Name
                };
                list.Add(temp);
            }
            return list;
        }

        /// <summary>
        /// Returns null when the DAL finds no row for the id; otherwise the mapped model.
        /// </summary>
        public PrinterInfoModel Get(int id)
        {
            PrinterInfoModel outModel = null;
            var dalModel = PrinterInfoDal.Instance.Get(id);
            if (dalModel != null)
            {
                outModel = Get(dalModel);
            }
            return outModel;
        }

        /// <summary>
        /// A null from the DAL is passed on as null rather than an empty list, so callers must
        /// check for it. ID is forwarded unchanged to CardMachineDal.GetSelectList.
        /// </summary>
        public List<PrinterInfoCardMachineModel> GetSelectList(int ID)
        {
            List<PrinterInfoCardMachineModel> outModel = null;
            var dalModel = CardMachineDal.Instance.GetSelectList(ID);
            if (dalModel != null)
            {
                outModel = Get(dalModel);
            }
            return outModel;
        }

        /// <summary>
        /// Returns null when the DAL returns null, otherwise one Id/Name pair per card parser.
        /// </summary>
        public List<PrinterInfoCardParse> GetCardParseList()
        {
            List<PrinterInfoCardParse> outModel = null;
            var dalModel = CardParseDal.Instance.GetList();
            if (dalModel != null)
            {
                outModel = Get(dalModel);
            }
            return outModel;
        }

        /// <summary>
        /// Bulk add of discovered printers. The whole batch is rejected when the existing count
        /// plus the batch size exceeds the licensed printer count: with 8 printers stored, 3
        /// requested and a licence of 10, 8 + 3 = 11 &gt; 10, so nothing is added and false is
        /// returned.
        /// </summary>
        public bool Add(List<InstallPrinterModel> vm)
        {
            bool result = true;
            var license = LicenseBll.Instance.GetInfo();
            if (PrinterInfoDal.Instance.GetCount() + vm.Count > license.PrinterCount)
            {
                var msg = "打印机数量超出授权数，不能添加！";
                LogUtils.Warn(msg);
                // The admin email goes out only when the license-error setting returns true.
                // SendAsync is not awaited, so the rejection returns without waiting for delivery.
                if (SysConfigBll.Instance.GetLicenseError())
                {
                    var emailAddress = SysConfigBll.Instance.GetAdminEmail();
                    SendEmailBll.Instance.SendAsync(emailAddress, "系统", "授权问题", msg);
                }
                return false;
            }
            List<PrinterInfoModel> listM = null;
            List<PrinterInfoDalModel> listD = new List<PrinterInfoDalModel>();
            int userId = 0;
            // Only the first item's OperationUserId is recorded in the operation log for the whole
            // batch.
            if (vm != null && vm.Count > 0)
            {
                userId = vm[0].OperationUserId;
            }
            // Names are appended with no separator, so items named "A" and "B" appear as "AB" in
            // the log text.
            StringBuilder sb = new StringBuilder();
            foreach (var item in vm)
            {
                sb.Append(item.Name);
                // Defaults for a new row: a null Drive becomes an empty string, IsColor and
                // IsDuplex stay 1 only when they are exactly 1 (2 becomes 0), the brand is first
                // derived from the name, DriverId is -1 and no card machine or parser is linked.
                var dalModel = new PrinterInfoDalModel
                {
                    PrintServiceId = item.PrintServiceId,
                    Name = item.Name,
                    Drive = item.Drive ?? string.Empty,
                    Address = item.Address,
                    IsColor = item.IsColor == 1 ? 1 : 0,
                    IsDuplex = item.IsDuplex == 1 ? 1 : 0,
                    PrinterType = GalbeNex.Business.Enums.PrinterType.Color.GetValue(),//彩色打印机?
                    IsSecret = 0,
                    PrinterBrand = PrinterBrandName.GetValue(item.Name),
                    PrintSpeed = 0,
                    CardMachineId = null,
                    CardParseId = null,
                    IsPrivateRaw = 0,
                    DriverId = -1,
                };
                // An item whose print service is not found is left out of listD and never
                // inserted, although its name was already appended to the log text.
                var printServiceModel = PrintServiceBll.Instance.Get(item.PrintServiceId);
                if (printServiceModel != null)
                {
                    // The printer's filter flag is the inverse of the service's: a service value
                    // of 0 gives 1, and any other value gives 0.
                    dalModel.IsEnabledFilter = printServiceModel.IsEnabledFilter == 0 ? 1 : 0;//关联打印服务的是否开启过滤选项
                    dalModel.WatchListType = GalbeNex.Business.Enums.WatchListType.Allow.GetValue();
                    dalModel.ListContentType = GalbeNex.Business.Enums.ListContentType.User.GetValue();
                    dalModel.IsInstall = 1;
                    //根据 型号 存储品牌
                    string lower = dalModel.Drive.ToLower();
                    // Brand detection from the driver text. Both the drive and each marker are
                    // lowercased, each marker includes a trailing space, the first match wins and
                    // overrides the name-derived brand, and no match keeps it. Example: drive
                    // "Samsung M2020 Series" contains "samsung ", so the Samsung value is stored.
                    if (lower.Contains("DRADEVIO ".ToLower()))//柯尼卡
                    {
                        dalModel.PrinterBrand = PrinterBrand.KNCChina.GetValue();
                    }
                    else if (lower.Contains("Generic ".ToLower()))//通用
                    {
                        // This marker maps to the same KNCChina value as the first branch.
                        dalModel.PrinterBrand = PrinterBrand.KNCChina.GetValue();
                    }
                    else if (lower.Contains("Samsung ".ToLower()))//三星
                    {
                        dalModel.PrinterBrand = PrinterBrand.Samsung.GetValue();
                    }
                    else if (lower.Contains("Gestetner ".ToLower()))//基士得纳
                    {
                        dalModel.PrinterBrand = PrinterBrand.Gestetner.GetValue();
                    }
                    else if (lower.Contains("Sharp ".ToLower()))//夏普
                    {
                        dalModel.PrinterBrand = PrinterBrand.Sharp.GetValue();
                    }
                    else if (lower.Contains(("hp ")))//惠普
                    {
                        // The marker here is already lowercase, so it is compared as written
                        // without a ToLower call.
                        dalModel.PrinterBrand = PrinterBrand.HP.GetValue();
                    }
                    else if (lower.Contains("RALVIRIX ".ToLower()))//理光
                    {
                        // This marker maps to the Gestetner value, the same as the earlier
                        // Gestetner branch.
                        dalModel.PrinterBrand = PrinterBrand.Gestetner.GetValue();
                    }
                    // The PostScipt check runs after the marker chain, so an item that asks for
                    // PostScipt keeps that brand whatever its driver text says. Any exception from
                    // the comparison is swallowed and the brand chosen above is kept.
                    try
                    {
                        if (item.PrinterBrand == GalbeNex.Business.Enums.PrinterBrand.PostScipt.GetValue())
                        {
                            dalModel.PrinterBrand = GalbeNex.Business.Enums.PrinterBrand.PostScipt.GetValue();
                        }
                    }
                    catch (Exception)
                    {

                    }
                    listD.Add(dalModel);
                }
            }
            // The log entry and meter read happen only when the DAL reports inserted rows. The
            // method still returns true when it reports none.
            if (PrinterInfoDal.Instance.Add(listD) > 0)
            {
                listM = listD.Select(q => Get(q)).ToList();
                if (listM.Count > 0)
                {
                    // Only the first added printer's print service gets a meter read. The
                    // one-element list is the state object handed to SendManualMeterRead, which
                    // runs on a pool thread after Add has returned.
                    List<int> l = new List<int> { listM[0].PrintServiceId };
                    ThreadPool.QueueUserWorkItem(SNMPServiceBll.Instance.SendManualMeterRead, l);
                }
                //记录添加打印机日志
                var detailMsg = string.Format("打印机名称: {0}", sb.ToString());
                OperationLogBll.Instance.Add(userId, Enums.OperationLogType.AddPrinterInfo, detailMsg, null);
            }
            // After the license check passes, the result stays true whatever the insert reported.
            return result;
        }
        /// <summary>
        /// Update 打印机属性修改
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool Update(PrinterInfoModel vm)
        {
            // Returns false only when no row exists for vm.Id. Name, Address, IsInstall and
            // IsEnabledFilter are not taken from vm.
            bool result = false;
            var printer = PrinterInfoDal.Instance.Get(vm.Id);
            if (printer != null)
            {
                // Both the change message and the JSON snapshot must be taken before the fields
                // below are overwritten, because they describe the stored, unchanged row.
                var msg = MsgByPrintCompared(printer, vm);
                string oldDtl = JsonUtils.Serialize(printer);
                //修改
                printer.IsColor = vm.IsColor == 0 ? 0 : 1;
                printer.IsDuplex = vm.IsDuplex == 0 ? 0 : 1;
                printer.PrinterType = vm.PrinterType;
                printer.IsSecret = vm.IsSecret;
                printer.PrinterBrand = vm.PrinterBrand;
                printer.PrintSpeed = vm.PrintSpeed;
                printer.CardMachineId = vm.CardMachineId;
                printer.CardParseId = vm.CardParseId;
                printer.IsPrivateRaw = vm.IsPrivateRaw;
                printer.WatchListType = vm.WatchListType;
                printer.ListContentType = vm.ListContentType;
                printer.PrintServiceId = vm.PrintServiceId;
                printer.Drive = vm.Drive ?? string.Empty;
                printer.DriverId = vm.DriverId;

                // A null list is replaced with an empty one so the DAL always receives a list to
                // save alongside the row.
                if (vm.ListContent == null)
                {
                    vm.ListContent = new List<int>(0);
                }
                // The DAL saves the row together with the list content. The log entry, with its
                // old snapshot and the new row, is written only when it reports more than zero.
                int tranResult = PrinterInfoDal.Instance.Update(printer, vm.ListContent);
                if (tranResult > 0)
                {
                    OperationLogBll.Instance.Add(vm.OperationUserId, Enums.OperationLogType.UpdatePrinterInfo, msg, oldDtl, printer);
                }
                // Once the row exists, true is returned whatever count the DAL update reported.
                result = true;

            }
            return result;
        }
        /// <summary>
        /// Delete 删除打印机信息，非有效打印机
        /// </summary>
        /// <param name="deleteModel"></param>
        /// <returns></returns>
        public bool Delete(PrinterInfoDeleteModel deleteModel)
        {
            // The row is read first so its name is still available for the log after deletion. An
            // unknown id returns false without calling Delete.
            bool result = false;
            var dalModel = PrinterInfoDal.Instance.Get(deleteModel.Id);
            if (dalModel != null)
            {
                bool tranResult = PrinterInfoDal.Instance.Delete(deleteModel.Id) > 0;
                if (tranResult)
                {
                    result = true;
                    var detailMsg = string.Format("打印机名称: {0}", dalModel.Name); ;
                    // The deleted DAL model itself is passed to the log as its last argument.
                    OperationLogBll.Instance.Add(deleteModel.OperationUserId, OperationLogType.DeletePrinterInfo, detailMsg, dalModel);
                }
            }
            return result;
        }
        /// <summary>
        /// 显示用户可选择的打印机列表；增加打印机是否密码授权的检查！
        /// </summary>
        public List<IdNameModel> GetUserPrinterList(GetUserPrinterParamModel vm)
        {
            // All printers are loaded, then only those with PrintServiceId 0 or the requested
            // service are kept.
            var listDal = PrinterInfoDal.Instance.GetList();
            //过滤出关联相应打印服务的列表。
            listDal = listDal.Where(q => q.PrintServiceId == 0 || q.PrintServiceId == vm.PrintServiceId).ToList();
            //判断用户的密码授权给机密打印权利吗？
            if (vm.IsSecret == 0)//非机密文件
            {
                //判断用户授权情况，机密打印权利
                var userDal = UserDal.Instance.Get(vm.UserId);
                // For a non-secret job, the user's PrintAuth is resolved: Default is replaced by
                // the system-wide setting, and Permit promotes the request to secret. That user
                // then sees secret printers instead of ordinary ones. Both changes are made only
                // in memory; this method writes neither back.
                if (userDal != null)
                {
                    if (userDal.PrintAuth == PrintAuth.Default.GetValue())
                    {
                        userDal.PrintAuth = SysConfigBll.Instance.GetPrintAuth();
                    }

                    if (userDal.PrintAuth == PrintAuth.Permit.GetValue())
                    {
                        vm.IsSecret = 1;
                    }
                }
            }
            // Printers must match the request's secret flag exactly, but only when the licence has
            // the secret-print feature open. Otherwise the flag does not filter.
            if (LicenseBll.Instance.IsOpen(LicenseKey.IsSecretPrintOpen))
            {
                listDal = listDal.Where(q => q.IsSecret == vm.IsSecret).ToList();
            }
            // A colour job sees only colour printers; any other IsColor value leaves the list
            // unfiltered.
            if (vm.IsColor == 1)// 彩色作业
            {
                listDal = listDal.Where(q => q.IsColor == 1).ToList();
            }
            // Each remaining printer is checked against the watch list for this user, one
            // ValidPrinterInfo call per printer, and only Id and Name are returned.
            return listDal.Where(q => WatchListBll.Instance.ValidPrinterInfo(q.Id, vm.UserId))
                .Select(q =>
                {
                    return new IdNameModel
                    {
                        Id = q.Id,
                        Name = q.Name
                    };
                }).ToList();

        }
        /// <summary>
        /// 是否加锁（正在执行）
        /// </summary>
        public bool IsLock(int id)
        {
            // The lock key is the fixed first argument 1 plus the id as a string. IsLock, Lock and
            // ReleaseLock use the same pair, so all three address the same lock for a given id.
            return LockExecStatusDal.Instance.IsLock(1, id.ToString());
        }

        /// <summary>
        /// 加锁
        /// </summary>
        public bool Lock(int id)
        {
            // The configured timeout is in minutes and is converted to seconds, so a setting of 5
            // gives 300. The id string is also passed as the last Lock argument.
            int timeoutSecond = SysConfigBll.Instance.GetPrinterLockTimeout() * 60;
            return LockExecStatusDal.Instance.Lock(1, id.ToString(), timeoutSecond, id.ToString());
        }

        /// <summary>
        /// 解锁
        /// </summary>
        /// <param name="id"></param>
        public void ReleaseLock(int id)
        {
            LockExecStatusDal.Instance.Release(1, id.ToString());
        }
        /// <summary>
        /// UpdateInstall 更改打印机属性
        /// </summary>
        /// <returns></returns>
        public int UpdateInstall(int printServiceId, List<PrinterInfoModel> list)
        {
            // Reported printers are matched by Name within the given service's rows. Names with no
            // stored row are ignored, and only rows whose Address, Drive or IsInstall differ are
            // collected. Example: one unchanged printer and one with a new address give a one-row
            // update.
            int state = 0;
            var dalList = PrinterInfoDal.Instance.GetList(printServiceId);
            List<PrinterInfoDalModel> listDal = new List<PrinterInfoDalModel>();
            foreach (var item in list)
            {
                // Find returns the first row with that name, so if names repeat within a service
                // only that first row is compared and updated.
                PrinterInfoDalModel printerInfoDalModel = dalList.Find(q => q.Name == item.Name);
                if (printerInfoDalModel != null)
                {
                    if (printerInfoDalModel.Address != item.Address || printerInfoDalModel.Drive != item.Drive || printerInfoDalModel.IsInstall != item.IsInstall)
                    {
                        printerInfoDalModel.Address = item.Address;
                        printerInfoDalModel.Drive = item.Drive;
                        printerInfoDalModel.IsInstall = item.IsInstall;
                        listDal.Add(printerInfoDalModel);
                    }

                }
            }
            if (listDal.Count > 0)
            {
                // The DAL is not called when nothing changed, and 0 is returned; otherwise the
                // DAL's count is returned.
                state += PrinterInfoDal.Instance.UpdateInstall(listDal);
            }
            return state;
        }

        public List<PrinterInfoModel> GetList(int printServiceId)
        {
            // Each row from the parameterless DAL GetList is mapped through Get, so DriverId is
            // not filled in.
            return PrinterInfoDal.Instance.GetList().Select(q => Get(q)).ToList();
        }
        /// <summary>
        /// 根据ip查找打印机
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public bool GetPrinterByIP(string ip)
        {
            // Passes straight through to the DAL's IP lookup.
            return PrinterInfoDal.Instance.GetPrinterByIP(ip);
        }
        /// <summary>
        /// 根据ip查找打印机
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public PrinterInfoModel GetPrinterInfoByIP(string ip)
        {
            // Returns null when no printer has this IP; the mapped model does not carry DriverId.
            var result = PrinterInfoDal.Instance.GetPrinterInfoByIP(ip);
            if (result != null) return Get(result);
            return null;
        }
        /// <summary>
        /// 根据序列号查找打印机
        /// </summary>
        /// <param name="serialNo"></param>
        /// <returns></returns>
        public PrinterInfoModel GetPrinterInfoBySerialNo(string serialNo)
        {
            // Returns null when the serial number is not registered; the mapped model does not
            // carry DriverId.
            var result = PrinterInfoDal.Instance.GetPrinterInfoBySerialNo(serialNo);
            if (result != null) return Get(result);
            return null;
        }
        /// <summary>
        /// 打印机修改属性描述信息
        /// </summary>
        /// <param name="dalModel"></param>
        /// <param name="vm"></param>
        /// <returns></returns>
        public string MsgByPrintCompared(PrinterInfoDalModel dalModel, PrinterInfoModel vm)
        {
            // Appends one Chinese segment per differing field in a fixed order, each ending in a
            // full-width semicolon, and returns an empty string when nothing differs. Update calls
            // it before changing the stored row.
            string msg = string.Empty;
            if (dalModel.IsPrivateRaw != vm.IsPrivateRaw)
            {
                String temp1 = "原厂驱动专用";
                String temp2 = "不是原厂驱动专用";
                // The labels are chosen by == 1, so any value other than 1 is described with the
                // "not" label.
                msg += string.Format("将【{0}】改成【{1}】；", dalModel.IsPrivateRaw == 1 ? temp1 : temp2, vm.IsPrivateRaw == 1 ? temp1 : temp2);
            }


            // Values are compared as given, not as Update normalizes them: stored 1 and input 2
            // produce a colour change message even though Update keeps 1.
            if (dalModel.IsColor != vm.IsColor)
            {
                String temp1 = "彩色";
                String temp2 = "黑白";
                msg += string.Format("将打印机的颜色由【{0}】改成【{1}】；", dalModel.IsColor == 1 ? temp1 : temp2, vm.IsColor == 1 ? temp1 : temp2);
            }
            if (dalModel.IsDuplex != vm.IsDuplex)
            {
                String temp1 = "双面";
                String temp2 = "单面";
                msg += string.Format("将【{0}】改成【{1}】；", dalModel.IsDuplex == 1 ? temp1 : temp2, vm.IsDuplex == 1 ? temp1 : temp2);
            }
            if (dalModel.IsSecret != vm.IsSecret)
            {
                String temp1 = "机密打印机";
                String temp2 = "不是机密打印机";
                msg += string.Format("将【{0}】改成【{1}】；", dalModel.IsSecret == 1 ? temp1 : temp2, vm.IsSecret == 1 ? temp1 : temp2);
            }
            // Both ids set: the two card machines are looked up and their addresses shown, with an
            // empty string for a side that is not found; the message is skipped only when neither
            // is found. Only the new id set gives an "add" segment, and only the old id set gives
            // a "delete" segment.
            if (dalModel.CardMachineId != vm.CardMachineId)
            {
                if (dalModel.CardMachineId != null && vm.CardMachineId != null)
                {
                    var dalModel1 = CardMachineDal.Instance.Get(dalModel.CardMachineId.Value);
                    var vm1 = CardMachineDal.Instance.Get(vm.CardMachineId.Value);
                    if (dalModel1 != null || vm1 != null)
                    {
                        msg += string.Format("将刷卡器IP地址【{0}】改成【{1}】；", dalModel1 != null ? dalModel1.Address : string.Empty, vm1 != null ? vm1.Address : string.Empty);
                    }
                }
                else if (dalModel.CardMachineId == null)
                {
                    var vm1 = CardMachineDal.Instance.Get(vm.CardMachineId.Value);
                    if (vm1 != null)
                    {
                        msg += string.Format("添加刷卡器IP地址【{0}】；", vm1.Address);
                    }

                }
                else if (vm.CardMachineId == null)
                {
                    var dalModel1 = CardMachineDal.Instance.Get(dalModel.CardMachineId.Value);
                    if (dalModel1 != null)
                    {
                        msg += string.Format("删除刷卡器IP地址【{0}】；", dalModel1.Address);
                    }
                }
            }
            // Card parsers follow the same three cases as card machines, reporting parser names
            // instead of addresses.
            if (dalModel.CardParseId != vm.CardParseId)
            {
                if (dalModel.CardParseId != null && vm.CardParseId != null)
                {
                    var dalModel1 = CardParseDal.Instance.Get(dalModel.CardParseId.Value);
                    var vm1 = CardParseDal.Instance.Get(vm.CardParseId.Value);
                    if (dalModel1 != null || vm1 != null)
                    {
                        msg += string.Format("将卡号解析器【{0}】改成【{1}】；", dalModel1 != null ? dalModel1.Name : string.Empty, vm1 != null ? vm1.Name : string.Empty);
                    }
                }
                else if (dalModel.CardParseId == null)
                {
                    var vm1 = CardParseDal.Instance.Get(vm.CardParseId.Value);
                    if (vm1 != null)
                    {
                        msg += string.Format("添加卡号解析器【{0}】；", vm1.Name);
                    }

                }
                else if (vm.CardParseId == null)
                {
                    var dalModel1 = CardParseDal.Instance.Get(dalModel.CardParseId.Value);
                    if (dalModel1 != null)
                    {
                        msg += string.Format("删除卡号解析器【{0}】；", dalModel1.Name);
                    }
                }
            }
            if (dalModel.PrinterType != vm.PrinterType)
            {
                // The stored integers are cast to their enums and described with GetText("zh"), so
                // each label comes from the enum's Chinese text.
                msg += string.Format("将打印机类型【{0}】改成【{1}】；", ((Enums.PrinterType)dalModel.PrinterType).GetText("zh"), ((Enums.PrinterType)vm.PrinterType).GetText("zh"));
            }
            if (dalModel.PrinterBrand != vm.PrinterBrand)
            {
                msg += string.Format("将打印机品牌【{0}】改成【{1}】；", ((Enums.PrinterBrand)dalModel.PrinterBrand).GetText("zh"), ((Enums.PrinterBrand)vm.PrinterBrand).GetText("zh"));
            }
            if (dalModel.PrintSpeed != vm.PrintSpeed)
            {
                // Speeds are written as raw numbers.
                msg += string.Format("将打印速度【{0}】改成【{1}】；", dalModel.PrintSpeed, vm.PrintSpeed);
            }
            if (dalModel.WatchListType != vm.WatchListType)
            {
                // Watch-list and list-content changes are shown only by their enum text, with no
                // prefix naming the field.
                msg += string.Format("将【{0}】改成【{1}】；", ((Enums.WatchListType)dalModel.WatchListType).GetText("zh"), ((Enums.WatchListType)vm.WatchListType).GetText("zh"));
            }
            if (dalModel.ListContentType != vm.ListContentType)
            {
                msg += string.Format("将【{0}】改成【{1}】；", ((Enums.ListContentType)dalModel.ListContentType).GetText("zh"), ((Enums.ListContentType)vm.ListContentType).GetText("zh"));
            }
            return msg;
        }

        /// <summary>
        /// 注册序列号
        /// </summary>
        /// <param name="printerIp"></param>
        /// <param name="serialNo"></param>
        public void RegisterSerialNo(string printerIp, string serialNo)
        {
            // Passes the IP and serial number straight to the DAL; nothing is returned or checked
            // here.
            PrinterInfoDal.Instance.RegisterSerialNo(printerIp, serialNo);
        }
        public bool Add(PrinterInfoModel vm)
        {
            // Single manual add, with the same license rule as the bulk add but for one printer:
            // 10 stored against a licence of 10 gives 11 > 10, so false is returned.
            bool result = false;
            //是否超出授权打印机数量
            var license = LicenseBll.Instance.GetInfo();
            if (PrinterInfoDal.Instance.GetCount() + 1 > license.PrinterCount)
            {
                var msg = "打印机数量超出授权数，不能添加！";
                LogUtils.Warn(msg);
                if (SysConfigBll.Instance.GetLicenseError())
                {
                    var emailAddress = SysConfigBll.Instance.GetAdminEmail();
                    SendEmailBll.Instance.SendAsync(emailAddress, "系统", "授权问题", msg);
                }
                return false;
            }
            //复合机数量判断
            if (vm.PrinterType == 2)
            {
                // For PrinterType 2 there is a second limit. PrinterSdkInfoDal's count plus one
                // must not exceed the sum of all MfpAuthList counts; entries of 2 and 3 allow 5.
                if (PrinterSdkInfoDal.Instance.GetCount() + 1 > license.MfpAuthList.Sum(t => t.Count))
                {
                    var msg = "复合机数量超出授权数，不能添加！";
                    LogUtils.Warn(msg);
                    if (SysConfigBll.Instance.GetLicenseError())
                    {
                        var emailAddress = SysConfigBll.Instance.GetAdminEmail();
                        SendEmailBll.Instance.SendAsync(emailAddress, "系统", "授权问题", msg);
                    }
                    return false;
                }
            }

            int userId = 0;
            if (vm != null)
            {
                userId = vm.OperationUserId;
            }

            // Unlike the bulk add, the brand, DriverId, card machine, card parser and list types
            // come from the input. PrinterType is still stored as the Color value and IsSecret as
            // 0, whatever the input holds.
            var dalModel = new PrinterInfoDalModel
            {
                PrintServiceId = vm.PrintServiceId,
                Name = vm.Name,
                Drive = vm.Drive ?? string.Empty,
                DriverId = vm.DriverId,
                Address = vm.Address,
                IsColor = vm.IsColor == 1 ? 1 : 0,
                IsDuplex = vm.IsDuplex == 1 ? 1 : 0,
                PrinterType = GalbeNex.Business.Enums.PrinterType.Color.GetValue(),//彩色打印机
                IsSecret = 0,
                PrinterBrand = vm.PrinterBrand,
                PrintSpeed = 0,
                CardMachineId = vm.CardMachineId,
                CardParseId = vm.CardParseId,
                IsPrivateRaw = 0
            };
            var printServiceModel = PrintServiceBll.Instance.Get(vm.PrintServiceId);
            // IsEnabledFilter is inverted from the print service's flag only when that service is
            // found; otherwise it keeps the model's default.
            if (printServiceModel != null)
            {
                dalModel.IsEnabledFilter = printServiceModel.IsEnabledFilter == 0 ? 1 : 0;//过滤开启状态
            }
            dalModel.WatchListType = vm.WatchListType;
            dalModel.ListContentType = vm.ListContentType;
            if (vm.ListContent == null)
            {
                vm.ListContent = new List<int>(0);
            }
            dalModel.IsInstall = 1;
            if (PrinterInfoDal.Instance.Add(dalModel) > 0)
            {
                result = true;
                // A meter read is queued only for a positive print service id and runs on a pool
                // thread without being awaited.
                if (vm.PrintServiceId > 0)
                {
                    List<int> l = new List<int> { vm.PrintServiceId };
                    ThreadPool.QueueUserWorkItem(SNMPServiceBll.Instance.SendManualMeterRead, l);
                }
                //记录添加打印机日志
                var detailMsg = string.Format("打印机名称: {0}", vm.Name);
                // The log records the operator id and printer name with a null last argument.
                OperationLogBll.Instance.Add(userId, Enums.OperationLogType.AddPrinterInfo, detailMsg, null);
            }
            return result;
        }
    }
}
