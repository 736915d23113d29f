/*
 * Reads and writes printer records through Entity Framework contexts from CreateDbContext, with a
 * cache in front of single-printer lookups and of the per-brand list of driver names. A printer is
 * never removed physically: deletes set IsDelete to DataStatus.Delete, and every read filters on
 * DataStatus.Normal. Methods that take a GalbeNexContext run inside a caller's transaction and let
 * the caller commit; the public wrappers open the context, begin the transaction, call them and
 * commit. Every write that changes a printer row drops that printer's cache entry after
 * SaveChanges, and writes that can change the set of driver names for a brand also drop that
 * brand's driver-list entry. Lookups by print service first swap a backup service for its main
 * service, so backups share the main service's printers.
 */
using System.Collections.Generic;
using System.Linq;
using CSR.Cache;
using CSR.Entity;
using CSR.Logs;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    ///     打印机信息数据操作
    /// </summary>
    public class PrinterInfoDal : BaseDal
    {
        /// <summary>
        /// Single shared instance; the constructor is private, so callers always go through this
        /// field, including the calls from other Dal classes to the context-taking overloads.
        /// </summary>
        public static readonly PrinterInfoDal Instance = new PrinterInfoDal();

        private PrinterInfoDal()
        {
        }


        /// <summary>
        /// Drops the cached single-printer model for this id. The key is built from region
        /// ParamData, name PrinterInfo and the id, the same triple that GetCache and SetCache use,
        /// so the three must keep building it the same way.
        /// </summary>
        protected internal void RemoveCache(int id)
        {
            var db = GetCacheDb("ParamData");
            var key = GetCacheKeyFormat("ParamData", "PrinterInfo", id);
            Cache.Remove(db, key);
        }

        /// <summary>
        /// Returns the cached model for the id from the ParamData cache db, or whatever Cache.Get
        /// gives on a miss; Get treats a null result as a miss and goes to the database.
        /// </summary>
        protected PrinterInfoDalModel GetCache(int id)
        {
            var db = GetCacheDb("ParamData");
            var key = GetCacheKeyFormat("ParamData", "PrinterInfo", id);
            return Cache.Get<PrinterInfoDalModel>(db, key);
        }

        /// <summary>
        /// Stores the model under its own Id. A null model is ignored, so Get can pass its query
        /// result straight in without caching a missing printer.
        /// </summary>
        protected void SetCache(PrinterInfoDalModel dalModel)
        {
            if (dalModel != null)
            {
                var db = GetCacheDb("ParamData");
                var key = GetCacheKeyFormat("ParamData", "PrinterInfo", dalModel.Id);
                Cache.Set(db, key, dalModel);
            }
        }

        /// <summary>
        /// Returns all non-deleted printers of a print service, mapped to PrinterInfoDalModel with
        /// the raw Drive column rather than the driver type name used by Get.
        /// </summary>
        public List<PrinterInfoDalModel> GetList(int printServiceId)
        {
            // If the service is a backup (IsBackup == 1) with a MainId, the query runs against the
            // main service instead. For example, backup service 8 with MainId 3 returns the
            // printers of service 3. An unknown id, or a backup without MainId, keeps the given
            // id.
            var model = PrintServiceDal.Instance.Get(printServiceId);
            if (model != null)
            {
                if (model.IsBackup == 1)
                {
                    if (model.MainId.HasValue)
                    {
                        printServiceId = model.MainId.Value;
                    }
                }
            }
            using (var context = CreateDbContext())
            {
                // PrintService_Id is nullable in the table; a null maps to 0 in the model, though
                // such rows can't match the filter here because printServiceId is compared
                // directly.
                var query = context.PrinterInfo
                    .Where(q => q.IsDelete == (int)DataStatus.Normal && q.PrintService_Id == printServiceId)
                    .Select(q => new PrinterInfoDalModel
                    {
                        Id = q.Id,
                        PrintServiceId = q.PrintService_Id.HasValue ? q.PrintService_Id.Value : 0,
                        Name = q.Name,
                        Drive = q.Drive,
                        Address = q.Address,
                        IsColor = q.IsColor,
                        IsDuplex = q.IsDuplex,
                        PrinterType = q.PrinterType,
                        IsSecret = q.IsSecret,
                        PrinterBrand = q.PrinterBrand,
                        PrintSpeed = q.PrintSpeed,
                        CardMachineId = q.CardMachine_Id,
                        CardParseId = q.CardParse_Id,
                        IsPrivateRaw = q.IsPrivateRaw,
                        IsEnabledFilter = q.IsEnabledFilter,
                        WatchListType = q.WatchListType,
                        ListContentType = q.ListContentType,
                        IsInstall = q.IsInstall
                    });

                //EF6.1.2在向Oracle拼SQL语句时，遇到Null的地方取址时会报错
                var list = query.ToList();
                // Only on Oracle are null addresses replaced with empty strings; on other database
                // types the list keeps nulls.
                if (context.DatabaseType == DatabaseType.Oracle)
                {
                    list.ForEach(item =>
                    {
                        if (item.Address == null)
                        {
                            item.Address = "";
                        }
                    });
                }

                return list;
            }
        }

    /// <summary>
    /// Same projection as the per-service overload but across every non-deleted printer, with no
    /// backup-to-main redirection.
    /// </summary>
    public List<PrinterInfoDalModel> GetList()
        {
            using (var context = CreateDbContext())
            {
                var query = context.PrinterInfo
                    .Where(q => q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new PrinterInfoDalModel
                    {
                        Id = q.Id,
                        PrintServiceId = q.PrintService_Id.HasValue ? q.PrintService_Id.Value : 0,
                        Name = q.Name,
                        Drive = q.Drive,
                        Address = q.Address,
                        IsColor = q.IsColor,
                        IsDuplex = q.IsDuplex,
                        PrinterType = q.PrinterType,
                        IsSecret = q.IsSecret,
                        PrinterBrand = q.PrinterBrand,
                        PrintSpeed = q.PrintSpeed,
                        CardMachineId = q.CardMachine_Id,
                        CardParseId = q.CardParse_Id,
                        IsPrivateRaw = q.IsPrivateRaw,
                        IsEnabledFilter = q.IsEnabledFilter,
                        WatchListType = q.WatchListType,
                        ListContentType = q.ListContentType,
                        IsInstall = q.IsInstall
                    });

                //EF6.1.2在向Oracle拼SQL语句时，遇到Null的地方取址时会报错
                var list = query.ToList();
                if (context.DatabaseType == DatabaseType.Oracle)
                {
                    list.ForEach(item =>
                    {
                        if (item.Address == null)
                        {
                            item.Address = "";
                        }
                    });
                }

                return list;
            }
        }

        /// <summary>
        /// Finds a printer's id by exact name within a print service, applying the same
        /// backup-to-main redirection as GetList.
        /// </summary>
        public int GetId(int printServiceId, string printerName)
        {
            var id = 0;

            var model = PrintServiceDal.Instance.Get(printServiceId);
            if (model != null)
            {
                if (model.IsBackup == 1)
                {
                    if (model.MainId.HasValue)
                    {
                        printServiceId = model.MainId.Value;
                    }
                }
            }
            using (var context = CreateDbContext())
            {
                // FirstOrDefault over an int projection yields 0 when no non-deleted printer
                // matches, so callers get 0 for not found. If several printers share the name, the
                // row the database returns first wins.
                id = context.PrinterInfo.Where(q => q.IsDelete == (int)DataStatus.Normal && q.PrintService_Id == printServiceId && q.Name == printerName).Select(q => q.Id).FirstOrDefault();
            }

            return id;
        }

        /// <summary>
        /// Cache-aside lookup: a cached model is returned as is; on a miss the printer is loaded
        /// with joined data (driver type name, service name and address, card machine address) and
        /// stored in the cache before returning. Deleted or unknown ids return null and are not
        /// cached.
        /// </summary>
        public PrinterInfoDalModel Get(int id)
        {
            var model = GetCache(id);
            if (model == null)
            {
                using (var context = CreateDbContext())
                {
                    // Drive here comes from the linked DriverType's TypeName, not the Drive
                    // column, and DriverId maps a null Driver_Id to 0.
                    model = context.PrinterInfo.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal)
                        .Select(q => new PrinterInfoDalModel
                        {
                            Id = q.Id,
                            PrintServiceId = q.PrintService_Id.HasValue ? q.PrintService_Id.Value : 0,
                            Name = q.Name,
                            Drive = q.DriverType.TypeName,
                            DriverId = q.Driver_Id.HasValue ? q.Driver_Id.Value : 0,
                            Address = q.Address,
                            IsColor = q.IsColor,
                            IsDuplex = q.IsDuplex,
                            PrinterType = q.PrinterType,
                            IsSecret = q.IsSecret,
                            PrinterBrand = q.PrinterBrand,
                            PrintSpeed = q.PrintSpeed,
                            CardMachineId = q.CardMachine_Id,
                            CardParseId = q.CardParse_Id,
                            IsPrivateRaw = q.IsPrivateRaw,
                            PriceInfo_Id = q.PriceInfo_Id,
                            IsEnabledFilter = q.IsEnabledFilter,
                            WatchListType = q.WatchListType,
                            ListContentType = q.ListContentType,
                            ServiceName = q.PrintService.ServiceInfo.Name,
                            ServiceIP = q.PrintService.ServiceInfo.Address,
                            IsInstall = q.IsInstall,
                            CardAddress = q.CardMachine.Address
                        }).FirstOrDefault();

                    //EF6.1.2在向Oracle拼SQL语句时，遇到Null的地方取址时会报错
                    if (model != null)
                    {
                        // Unlike the list methods, the null-address replacement here runs on every
                        // database type, and it happens before SetCache so the cached copy already
                        // carries the empty string.
                        if (model.Address == null)
                        {
                            model.Address = "";
                        }
                        // Caching only happens on this database path; later writes through this
                        // class remove the entry by id, so the cache shows a printer's state as of
                        // its last load.
                        SetCache(model);
                    }
                }
            }
            return model;
        }

        /// <summary>
        /// Drops the cached list of driver names for one brand; called whenever a printer of that
        /// brand is added, deleted, moved to another brand or has its Drive changed.
        /// </summary>
        protected internal void RemoveDriveListCache(int brand)
        {
            var db = GetCacheDb("ParamData");
            var key = GetCacheKeyFormat("ParamData", "PrinterInfoDriveList", brand);
            Cache.Remove(db, key);
        }

        /// <summary>
        /// Returns the cached distinct driver names for a brand, keyed by region ParamData, name
        /// PrinterInfoDriveList and the brand value.
        /// </summary>
        protected List<string> GetDriveListCache(int brand)
        {
            var db = GetCacheDb("ParamData");
            var key = GetCacheKeyFormat("ParamData", "PrinterInfoDriveList", brand);
            return Cache.Get<List<string>>(db, key);
        }

        /// <summary>
        /// A null list is not stored, so a later call falls through to the database again.
        /// </summary>
        protected void SetDriveListCache(int brand, List<string> list)
        {
            if (list != null)
            {
                var db = GetCacheDb("ParamData");
                var key = GetCacheKeyFormat("ParamData", "PrinterInfoDriveList", brand);
                Cache.Set(db, key, list);
            }
        }

        /// <summary>
        /// Returns the distinct Drive values used by non-deleted printers of a brand, caching the
        /// result per brand. USB and empty brands skip both cache and database and always get an
        /// empty list.
        /// </summary>
        public List<string> GetDriveList(int brand)
        {
            List<string> list = null;
            // Both excluded brands fall through with list still null, which the final line turns
            // into a new empty list.
            if (brand != PrinterBrand.UsbBrand.GetValue() && brand != PrinterBrand.Empty.GetValue())
            {
                list = GetDriveListCache(brand);
                if (list == null)
                {
                    using (var context = CreateDbContext())
                    {
                        // The distinct names come from the Drive column of PrinterInfo, so a null
                        // Drive on any printer of the brand appears as a null entry in the list.
                        list =
                            context.PrinterInfo.Where(q => q.PrinterBrand == brand && q.IsDelete == (int)DataStatus.Normal).Select(q => q.Drive).
                                Distinct().
                                ToList();
                        // An empty list from the database is still cached, because only null is
                        // skipped by SetDriveListCache.
                        SetDriveListCache(brand, list);
                    }
                }
            }

            // Callers never receive null, whichever branch was taken.
            return list ?? new List<string>();
        }

        /// <summary>
        /// Builds one page of printers matching the optional filters, with the total match count
        /// for the pager. The filters are applied to the projected model, so they can test joined
        /// values such as the service address and card machine address.
        /// </summary>
        public PageDataDalModel<PrinterInfoDalModel> GetPageList(PrinterInfoParsePageParamDalModel paramModel)
        {
            // PageIndex and PageSize are echoed back unchanged from the request.
            var model = new PageDataDalModel<PrinterInfoDalModel>();
            model.PageIndex = paramModel.PageIndex;
            model.PageSize = paramModel.PageSize;
            using (var context = CreateDbContext())
            {
                var query = context.PrinterInfo.Where(q => q.IsDelete == (int)DataStatus.Normal).Select(q => new PrinterInfoDalModel
                {
                    Id = q.Id,
                    PrintServiceId = q.PrintService_Id.HasValue ? q.PrintService_Id.Value : 0,
                    Name = q.Name,
                    Drive = q.DriverType.TypeName,
                    DriverId = q.Driver_Id.HasValue ? q.Driver_Id.Value : 0,
                    Address = q.Address,
                    IsColor = q.IsColor,
                    IsDuplex = q.IsDuplex,
                    PrinterType = q.PrinterType,
                    IsSecret = q.IsSecret,
                    PrinterBrand = q.PrinterBrand,
                    PrintSpeed = q.PrintSpeed,
                    CardMachineId = q.CardMachine_Id,
                    CardParseId = q.CardParse_Id,
                    IsPrivateRaw = q.IsPrivateRaw,
                    IsEnabledFilter = q.IsEnabledFilter,
                    WatchListType = q.WatchListType,
                    ListContentType = q.ListContentType,
                    ServiceName = q.PrintService.ServiceInfo.Name,
                    ServiceIP = q.PrintService.ServiceInfo.Address,
                    IsInstall = q.IsInstall,
                    CardAddress = q.CardMachine.Address
                });

                // Each text filter is a substring match and is skipped when null or empty.
                // PrintServiceIP is matched against the service's ServiceInfo.Address, not the
                // printer's own address.
                if (!string.IsNullOrEmpty(paramModel.PrintServiceIP))
                {
                    query = query.Where(q => q.ServiceIP.Contains(paramModel.PrintServiceIP));
                }
                if (!string.IsNullOrEmpty(paramModel.PrintName))
                {
                    query = query.Where(q => q.Name.Contains(paramModel.PrintName));
                }
                if (!string.IsNullOrEmpty(paramModel.CardAddress))
                {
                    query = query.Where(q => q.CardAddress.Contains(paramModel.CardAddress));
                }
                if (!string.IsNullOrEmpty(paramModel.PrinterAddress))
                {
                    query = query.Where(q => q.Address.Contains(paramModel.PrinterAddress));
                }
                // A brand of 0 or less counts as no brand filter.
                if (paramModel.PrinterBrand.HasValue)
                {
                    if (paramModel.PrinterBrand.Value > 0)
                    {
                        query = query.Where(q => q.PrinterBrand == paramModel.PrinterBrand.Value);
                    }
                }
                // Negative values switch the color and duplex filters off; 0 and above must match
                // exactly.
                if (paramModel.IsColor.HasValue)
                {
                    if (paramModel.IsColor.Value >= 0)
                    {
                        query = query.Where(q => q.IsColor == paramModel.IsColor.Value);
                    }
                }
                if (paramModel.IsDuplex.HasValue)
                {
                    if (paramModel.IsDuplex.Value >= 0)
                    {
                        query = query.Where(q => q.IsDuplex == paramModel.IsDuplex.Value);
                    }
                }


                // The count is taken after filtering but before ordering and paging, so TotalCount
                // covers every match rather than just this page.
                model.TotalCount = query.Count();

                // Only PrintService_Id is a recognised sort key and it honours IsDesc; any other
                // value, including null, sorts newest id first and ignores IsDesc.
                switch (paramModel.OrderBy)
                {
                    case "PrintService_Id":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.PrintServiceId) : query.OrderBy(q => q.PrintServiceId);
                        break;
                    default:
                        query = query.OrderByDescending(q => q.Id);
                        break;
                }

                // Pages are numbered from 1. For PageIndex 3 and PageSize 20 the query skips 40
                // rows and takes the next 20; PageIndex 1 or lower skips nothing.
                if (paramModel.PageIndex > 1)
                {
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }

                query = query.Take(paramModel.PageSize);

                model.Data = query.ToList();



                //EF6.1.2在向Oracle拼SQL语句时，遇到Null的地方取址时会报错
                if (context.DatabaseType == DatabaseType.Oracle)
                {
                    // On Oracle both Address and CardAddress nulls become empty strings; printers
                    // without a card machine have a null CardAddress from the join.
                    model.Data.ForEach(item =>
                    {
                        if (item.Address == null)
                        {
                            item.Address = "";
                        }
                        if (item.CardAddress == null)
                        {
                            item.CardAddress = "";
                        }
                    });
                }
            }
            return model;
        }

        /// <summary>
        /// Soft-deletes one printer in its own transaction and commits; returns the count from the
        /// printer row's SaveChanges, or 0 if it was not found or already deleted.
        /// </summary>
        public int Delete(int id)
        {
            var result = 0;
            using (var context = CreateDbContext())
            {
                using (context.BeginTransaction())
                {
                    result = Delete(id, context);
                    context.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// Soft-delete inside a caller's context. Related records are handled first: SDK info is
        /// deleted, the linked card machine's printer reference is cleared, and SNMP entries are
        /// removed, all through the same db, before the printer row is marked deleted.
        /// </summary>
        protected internal int Delete(int id, GalbeNexContext db)
        {
            var result = 0;
            // Enabled so that the IsDelete change on the tracked entity is seen by SaveChanges.
            db.Configuration.AutoDetectChangesEnabled = true;
            var model = db.PrinterInfo.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
            if (model != null)
            {

                //Del PrinterSdkInfo
                PrinterSdkInfoDal.Instance.Delete(id, db);

                //Upd  CardMachine
                if (model.CardMachine_Id != null)
                {
                    CardMachineDal.Instance.UpdatePrinterId(model.CardMachine_Id.Value, null, db);
                }


                //del SNMP
                SNMPServiceDal.Instance.DeleteNoUserData(id, db);

                // Only the IsDelete flag is changed; the row and its other values stay in the
                // table.
                model.IsDelete = (int)DataStatus.Delete;
                // The returned count is only from this SaveChanges; whatever the related Dal calls
                // saved is not added.
                result = db.SaveChanges();
                // The single-printer entry and the brand's driver list are dropped so the deleted
                // printer no longer shows up in Get or GetDriveList.
                RemoveCache(id);
                RemoveDriveListCache(model.PrinterBrand);
            }
            return result;
        }

        /// <summary>
        /// Adds several printers in one transaction and returns the sum of the per-printer
        /// SaveChanges counts. Printers rejected by validation add 0 and do not stop the others.
        /// </summary>
        public int Add(List<PrinterInfoDalModel> dalModel)
        {
            var result = 0;
            using (var context = CreateDbContext())
            {
                using (context.BeginTransaction())
                {
                    foreach (var printerInfoDalModel in dalModel)
                    {
                        result += Add(printerInfoDalModel, context);
                    }
                    context.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// Inserts one printer after checks that each silently return 0: a given card machine, card
        /// parse record and print service (when PrintServiceId &gt; 0) must exist, and a positive
        /// DriverId must name a non-deleted driver type. No printer that isn't deleted may already
        /// have the same address. On success dalModel gets the new Id and IsInstall.
        /// </summary>
        internal int Add(PrinterInfoDalModel dalModel, GalbeNexContext db)
        {
            var result = 0;

            // The card machine and card parse checks only test existence; they do not look at
            // IsDelete.
            if (dalModel.CardMachineId != null)
            {
                var cardMachineModel =
                    db.CardMachine.Where(q => q.Id == dalModel.CardMachineId.Value)
                        .FirstOrDefault();
                if (cardMachineModel == null)
                {
                    return result;
                }
            }

            if (dalModel.CardParseId != null)
            {
                var cardParseModel =
                    db.CardParse.Where(q => q.Id == dalModel.CardParseId.Value)
                        .FirstOrDefault();
                if (cardParseModel == null)
                {
                    return result;
                }
            }
            if (dalModel.PrintServiceId > 0)
            {
                var serviceModel = db.PrintService.Where(q => q.Id == dalModel.PrintServiceId).FirstOrDefault();
                if (serviceModel == null)
                {
                    return result;
                }
            }
            // A positive DriverId overwrites the incoming Drive with the driver type's name, so
            // the stored Drive always matches the referenced driver.
            if (dalModel.DriverId > 0)
            {
                var driver = db.DriverType.Where(q => q.Id == dalModel.DriverId && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (driver == null)
                {
                    return result;
                }
                dalModel.Drive = driver.TypeName;
            }
            else if (dalModel.DriverId < 0)
            {
                if (!string.IsNullOrEmpty(dalModel.Drive))
                {
                    var driver = DriverTypeDal.Instance.Add(dalModel.Drive);
                    if (driver != null)
                    {
                        dalModel.DriverId = driver.Id;
                    }
                }
            }


            // Address is the uniqueness check: a second printer with the same address is rejected
            // while the first is not deleted. A null Address is compared as given.
            var ipModel = db.PrinterInfo.Where(q => q.Address == dalModel.Address && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
            if (ipModel != null)
            {
                return result;
            }

            // Enabled so the context tracks the new entity and the later card machine update
            // through the same db.
            db.Configuration.AutoDetectChangesEnabled = true;
            // Only identifying and hardware fields come from the caller; secrecy, speed,
            // raw-print, filter, list types and install state get fixed starting values, and the
            // price policy is the one PriceInfoDal returns as default.
            var printerInfoDb = new PrinterInfo
            {
                PrintService_Id = dalModel.PrintServiceId,
                Name = dalModel.Name,
                Drive = dalModel.Drive,
                Driver_Id = dalModel.DriverId,
                Address = dalModel.Address,
                IsColor = dalModel.IsColor,
                IsDuplex = dalModel.IsDuplex,
                PrinterType = dalModel.PrinterType,
                IsSecret = 0,
                PrinterBrand = dalModel.PrinterBrand,
                PrintSpeed = 0,
                CardMachine_Id = dalModel.CardMachineId,
                CardParse_Id = dalModel.CardParseId,
                PriceInfo_Id = PriceInfoDal.Instance.GetDefaultId(),
                IsPrivateRaw = 0,
                IsEnabledFilter = 1,
                WatchListType = WatchListType.None.GetValue(),
                ListContentType = ListContentType.None.GetValue(),
                IsInstall = 1,
                IsDelete = (int)DataStatus.Normal
            };
            db.PrinterInfo.Add(printerInfoDb);
            // After SaveChanges the new row's key is read back into printerInfoDb.Id; the card
            // machine link and dalModel.Id below both depend on it, so they must stay after this
            // call.
            result = db.SaveChanges();
            if (printerInfoDb.CardMachine_Id != null)
            {
                CardMachineDal.Instance.UpdatePrinterId(printerInfoDb.CardMachine_Id.Value, printerInfoDb.Id, db);
            }
            // Mirrors GetDriveList: only brands that can have a cached driver list have it
            // cleared.
            if (printerInfoDb.PrinterBrand != PrinterBrand.UsbBrand.GetValue() && printerInfoDb.PrinterBrand != PrinterBrand.Empty.GetValue())
            {
                RemoveDriveListCache(printerInfoDb.PrinterBrand);
            }
            dalModel.Id = printerInfoDb.Id;
            dalModel.IsInstall = printerInfoDb.IsInstall;
            return result;
        }

        /// <summary>
        /// For every printer of a print service, deleted ones included, sets IsEnabledFilter to 1
        /// when isEnabledFilter is 0 and to 0 for any other value. For example, passing 1 stores 0
        /// on each printer. Returns the summed SaveChanges counts.
        /// </summary>
        internal int UpdateEnabledFilter(int printServiceId, int isEnabledFilter, GalbeNexContext db)
        {
            var result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;

            var printerInfoDbList = db.PrinterInfo.Where(q => q.PrintService_Id == printServiceId).ToList();
            foreach (var printerInfoDb in printerInfoDbList)
            {
                // SaveChanges runs once per printer, so each count is 1 when the flag actually
                // changed and 0 when it already had that value.
                printerInfoDb.IsEnabledFilter = isEnabledFilter == 0 ? 1 : 0;
                result += db.SaveChanges();
                RemoveCache(printerInfoDb.Id);
            }

            return result;
        }

        /// <summary>
        /// Updates a non-deleted printer inside a caller's context and returns the SaveChanges
        /// count, or 0 if the printer is missing or a referenced card machine, card parse, print
        /// service or driver type check fails. Name, Address, price policy, filter flag and install
        /// state are not changed here.
        /// </summary>
        internal int Update(PrinterInfoDalModel dalModel, GalbeNexContext db)
        {
            var result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var model = db.PrinterInfo.Where(q => q.Id == dalModel.Id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
            if (model != null)
            {
                if (dalModel.CardMachineId != null)
                {
                    var cardMachineModel =
                        db.CardMachine.Where(
                            q => q.Id == dalModel.CardMachineId.Value)
                            .FirstOrDefault();
                    if (cardMachineModel == null)
                    {
                        return result;
                    }
                }
                if (dalModel.CardParseId != null)
                {
                    var cardParseModel =
                        db.CardParse.Where(q => q.Id == dalModel.CardParseId.Value)
                            .FirstOrDefault();
                    if (cardParseModel == null)
                    {
                        return result;
                    }
                }
                if (dalModel.PrintServiceId > 0)
                {
                    var serviceModel = db.PrintService.Where(q => q.Id == dalModel.PrintServiceId).FirstOrDefault();
                    if (serviceModel == null)
                    {
                        return result;
                    }
                }
                // As in Add, a valid positive DriverId replaces the incoming Drive with the driver
                // type's name; a DriverId of 0 or less keeps the given Drive and is stored as is.
                if (dalModel.DriverId > 0)
                {
                    var driver =
                        db.DriverType.Where(q => q.Id == dalModel.DriverId && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                    if (driver == null)
                    {
                        return result;
                    }
                    dalModel.Drive = driver.TypeName;
                }

                // The old card machine and brand are kept before the overwrite so the relinking
                // and cache clearing below can compare old and new values.
                var oldCardMachineId = model.CardMachine_Id;
                var oldPrinterBrand = model.PrinterBrand;
                model.IsColor = dalModel.IsColor;
                model.IsDuplex = dalModel.IsDuplex;
                model.PrinterType = dalModel.PrinterType;
                model.IsSecret = dalModel.IsSecret;
                model.PrinterBrand = dalModel.PrinterBrand;
                model.PrintSpeed = dalModel.PrintSpeed;
                model.CardMachine_Id = dalModel.CardMachineId;
                model.CardParse_Id = dalModel.CardParseId;
                model.IsPrivateRaw = dalModel.IsPrivateRaw;
                model.WatchListType = dalModel.WatchListType;
                model.ListContentType = dalModel.ListContentType;
                model.PrintService_Id = dalModel.PrintServiceId;
                model.Driver_Id = dalModel.DriverId;
                model.Drive = dalModel.Drive;

                result = db.SaveChanges();

                // The card machine side keeps a back-reference to its printer, so a change of
                // machine clears it on the old one and sets it on the new one. For example, moving
                // from machine 5 to machine 7 sets machine 5's printer to null and machine 7's to
                // this printer's Id; unchanged ids touch neither.
                if (oldCardMachineId != model.CardMachine_Id)
                {
                    if (oldCardMachineId != null)
                    {
                        CardMachineDal.Instance.UpdatePrinterId(oldCardMachineId.Value, null, db);
                    }
                    if (model.CardMachine_Id != null)
                    {
                        CardMachineDal.Instance.UpdatePrinterId(model.CardMachine_Id.Value,
                            model.Id, db);
                    }
                }
                RemoveCache(model.Id);
                // A brand change can remove a driver name from the old brand's list and add one to
                // the new brand's, so both cached lists are dropped.
                if (oldPrinterBrand != model.PrinterBrand)
                {
                    RemoveDriveListCache(oldPrinterBrand);
                    RemoveDriveListCache(model.PrinterBrand);
                }

                dalModel.Id = model.Id;
                dalModel.IsInstall = model.IsInstall;
            }
            return result;
        }

        /// <summary>
        /// Updates the printer and replaces its watch list entries in one transaction. The list is
        /// handed to PrinterWatchListDal with source type Printer, the printer's id and its
        /// ListContentType; the result is the sum of both counts.
        /// </summary>
        public int Update(PrinterInfoDalModel dalModel, List<int> list)
        {
            var result = 0;
            using (var context = CreateDbContext())
            {
                using (context.BeginTransaction())
                {
                    result = Update(dalModel, context);
                    result += PrinterWatchListDal.Instance.Update(ListSourceType.Printer.GetValue(), dalModel.Id, dalModel.ListContentType, list, context);
                    context.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// Applies install results reported per printer in one transaction: IsInstall 0
        /// soft-deletes the printer through Delete, any other value writes the reported Address,
        /// Drive and IsInstall. A null or empty list returns 0 without opening a context.
        /// </summary>
        public int UpdateInstall(List<PrinterInfoDalModel> list)
        {
            var result = 0;
            if (list == null || list.Count == 0)
            {
                return result;
            }
            using (var context = CreateDbContext())
            {
                context.Configuration.AutoDetectChangesEnabled = true;
                using (context.BeginTransaction())
                {
                    foreach (var vm in list)
                    {
                        if (vm.IsInstall == 0)
                        {
                            // Deletions are not added to the returned count, so the result only
                            // counts printers that were updated.
                            Delete(vm.Id, context);
                            continue;
                        }
                        var print = context.PrinterInfo.Where(q => q.Id == vm.Id && q.IsDelete == (int)DataStatus.Normal)
                                .FirstOrDefault();
                        if (print != null)
                        {
                            var oldDrive = print.Drive;
                            print.Address = vm.Address;
                            print.Drive = vm.Drive;
                            print.IsInstall = vm.IsInstall;
                            result += context.SaveChanges();
                            RemoveCache(print.Id);
                            // The driver list for the printer's brand is only dropped when Drive
                            // actually changed.
                            if (oldDrive != print.Drive)
                            {
                                RemoveDriveListCache(print.PrinterBrand);
                            }
                        }
                    }
                    context.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// Unlinks the card machine from one non-deleted printer by id. Only the printer side is
        /// changed here; the card machine's own reference is left to the caller.
        /// </summary>
        internal int DeleteCardMachine(int printerInfoId, GalbeNexContext db)
        {
            var result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var model =
                db.PrinterInfo.Where(q => q.Id == printerInfoId && q.IsDelete == (int)DataStatus.Normal)
                    .FirstOrDefault();
            if (model != null)
            {
                model.CardMachine_Id = null;
                result += db.SaveChanges();
                RemoveCache(model.Id);
            }
            return result;
        }

        /// <summary>
        /// Clears the card parse reference on every non-deleted printer using it and drops each
        /// printer's cache entry; returns the summed SaveChanges counts, 0 if none used it.
        /// </summary>
        internal int DeleteCardParse(int cardParseId, GalbeNexContext db)
        {
            var result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var printerInfoList =
                db.PrinterInfo.Where(q => q.CardParse_Id == cardParseId && q.IsDelete == (int)DataStatus.Normal)
                    .ToList();
            foreach (var printerInfo in printerInfoList)
            {
                printerInfo.CardParse_Id = null;
                result += db.SaveChanges();
                RemoveCache(printerInfo.Id);
            }
            return result;
        }

        /// <summary>
        /// Soft-deletes every non-deleted printer of a print service, deleting each one's SDK info
        /// and clearing its card machine's back-reference first. Driver list caches are not touched
        /// here.
        /// </summary>
        internal int DeletePrintService(int printServiceId, GalbeNexContext db)
        {
            var result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var printerInfoList =
                db.PrinterInfo.Where(q => q.PrintService_Id == printServiceId && q.IsDelete == (int)DataStatus.Normal)
                    .ToList();
            foreach (var printerInfo in printerInfoList)
            {
                //Del PrinterSdkInfo
                PrinterSdkInfoDal.Instance.Delete(printerInfo.Id, db);

                //Upd  CardMachine
                if (printerInfo.CardMachine_Id != null)
                {
                    CardMachineDal.Instance.UpdatePrinterId(printerInfo.CardMachine_Id.Value, null, db);
                }

                printerInfo.IsDelete = (int)DataStatus.Delete;
                result += db.SaveChanges();
                RemoveCache(printerInfo.Id);
            }
            return result;
        }

        /// <summary>
        /// Moves every non-deleted printer using this price policy to the default policy from
        /// PriceInfoDal, which is read once before the loop.
        /// </summary>
        internal int DeletePriceInfo(int priceInfoId, GalbeNexContext db)
        {
            var result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var printerInfoList =
           db.PrinterInfo.Where(q => q.PriceInfo_Id == priceInfoId && q.IsDelete == (int)DataStatus.Normal)
               .ToList();
            var id = PriceInfoDal.Instance.GetDefaultId();
            foreach (var printerInfo in printerInfoList)
            {
                printerInfo.PriceInfo_Id = id;
                result += db.SaveChanges();
                RemoveCache(printerInfo.Id);
            }
            return result;
        }

        /// <summary>
        /// Returns only Id and Address of non-deleted printers whose type is MFP; the other model
        /// fields stay at their defaults.
        /// </summary>
        public List<PrinterInfoDalModel> GetMFPList()
        {
            using (var context = CreateDbContext())
            {
                return context.PrinterInfo.Where(p => p.IsDelete == (int)DataStatus.Normal && p.PrinterType == (int)PrinterType.MFP)
                    .Select(p => new PrinterInfoDalModel
                    {
                        Id = p.Id,
                        Address = p.Address
                    })
                    .ToList();
            }
        }

        /// <summary>
        /// 修改打印机价格策略
        /// </summary>
        /// <param name="priceInfoId">价格策略ID</param>
        /// <param name="list">打印机ID</param>
        /// <returns>结果</returns>
        public int UpdatePriceInfo(int priceInfoId, List<int> list)
        {
            // Returns 0 without touching any printer when the price policy is missing or deleted.
            var result = 0;
            using (var context = CreateDbContext())
            {
                context.Configuration.AutoDetectChangesEnabled = true;
                using (context.BeginTransaction())
                {
                    //检查PriceInfo是否存在
                    var count = context.PriceInfo.Where(q => q.Id == priceInfoId && q.IsDelete == (int)DataStatus.Normal).Count();
                    if (count == 0)
                    {
                        return result;
                    }

                    // Ids that are missing or deleted are skipped. The cache entry is only dropped
                    // when SaveChanges reported a change, so a printer already on this policy
                    // keeps its entry and adds 0.
                    foreach (var id in list)
                    {
                        var printerInfo = context.PrinterInfo.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                        if (printerInfo != null)
                        {
                            printerInfo.PriceInfo_Id = priceInfoId;
                            count = context.SaveChanges();
                            if (count > 0)
                            {
                                RemoveCache(id);
                            }
                            result += count;
                        }
                    }

                    context.Commit();
                }
            }
            return result;
        }


        /// <summary>
        /// 获取打印机数量
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            var count = 0;
            using (var context = CreateDbContext())
            {
                // Counts printers that are not deleted.
                count = context.PrinterInfo.Where(q => q.IsDelete == (int)DataStatus.Normal).Count();
            }

            return count;
        }

        /// <summary>
        /// 判断是否存在地址包含该IP的打印机
        /// </summary>
        /// <returns></returns>
        public bool GetPrinterByIP(string ip)
        {
            using (var context = CreateDbContext())
            {
                return context.PrinterInfo.Any(q => q.IsDelete == (int)DataStatus.Normal && q.Address.Contains(ip));
            }
        }

        /// <summary>
        /// Exact address lookup with the same joined projection as Get, but it reads the database
        /// directly and never uses or fills the cache.
        /// </summary>
        public PrinterInfoDalModel GetPrinterInfoByIP(string ip)
        {
            PrinterInfoDalModel dalModel = null;
            using (var context = CreateDbContext())
            {
                // If several non-deleted printers share the address, the first row returned is
                // used.
                dalModel = context.PrinterInfo.Where(q => q.Address == ip && q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new PrinterInfoDalModel
                    {
                        Id = q.Id,
                        PrintServiceId = q.PrintService_Id.HasValue ? q.PrintService_Id.Value : 0,
                        Name = q.Name,
                        Drive = q.DriverType.TypeName,
                        DriverId = q.Driver_Id.HasValue ? q.Driver_Id.Value : 0,
                        Address = q.Address,
                        IsColor = q.IsColor,
                        IsDuplex = q.IsDuplex,
                        PrinterType = q.PrinterType,
                        IsSecret = q.IsSecret,
                        PrinterBrand = q.PrinterBrand,
                        PrintSpeed = q.PrintSpeed,
                        CardMachineId = q.CardMachine_Id,
                        CardParseId = q.CardParse_Id,
                        IsPrivateRaw = q.IsPrivateRaw,
                        PriceInfo_Id = q.PriceInfo_Id,
                        IsEnabledFilter = q.IsEnabledFilter,
                        WatchListType = q.WatchListType,
                        ListContentType = q.ListContentType,
                        ServiceName = q.PrintService.ServiceInfo.Name,
                        ServiceIP = q.PrintService.ServiceInfo.Address,
                        IsInstall = q.IsInstall,
                        CardAddress = q.CardMachine.Address
                    }).FirstOrDefault();

                //EF6.1.2在向Oracle拼SQL语句时，遇到Null的地方取址时会报错
                if (dalModel != null)
                {
                    if (dalModel.Address == null)
                    {
                        dalModel.Address = "";
                    }
                }
            }
            return dalModel;
        }

        /// <summary>
        /// Same lookup as by IP but keyed on SerialNo, the value RegisterSerialNo stores; it also
        /// bypasses the cache.
        /// </summary>
        public PrinterInfoDalModel GetPrinterInfoBySerialNo(string serialNo)
        {
            PrinterInfoDalModel dalModel = null;
            using (var context = CreateDbContext())
            {
                dalModel = context.PrinterInfo.Where(q => q.SerialNo == serialNo && q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new PrinterInfoDalModel
                    {
                        Id = q.Id,
                        PrintServiceId = q.PrintService_Id.HasValue ? q.PrintService_Id.Value : 0,
                        Name = q.Name,
                        Drive = q.DriverType.TypeName,
                        DriverId = q.Driver_Id.HasValue ? q.Driver_Id.Value : 0,
                        Address = q.Address,
                        IsColor = q.IsColor,
                        IsDuplex = q.IsDuplex,
                        PrinterType = q.PrinterType,
                        IsSecret = q.IsSecret,
                        PrinterBrand = q.PrinterBrand,
                        PrintSpeed = q.PrintSpeed,
                        CardMachineId = q.CardMachine_Id,
                        CardParseId = q.CardParse_Id,
                        IsPrivateRaw = q.IsPrivateRaw,
                        PriceInfo_Id = q.PriceInfo_Id,
                        IsEnabledFilter = q.IsEnabledFilter,
                        WatchListType = q.WatchListType,
                        ListContentType = q.ListContentType,
                        ServiceName = q.PrintService.ServiceInfo.Name,
                        ServiceIP = q.PrintService.ServiceInfo.Address,
                        IsInstall = q.IsInstall,
                        CardAddress = q.CardMachine.Address
                    }).FirstOrDefault();

                //EF6.1.2在向Oracle拼SQL语句时，遇到Null的地方取址时会报错
                if (dalModel != null)
                {
                    if (dalModel.Address == null)
                    {
                        dalModel.Address = "";
                    }
                }
            }
            return dalModel;
        }

        /// <summary>
        /// 登记真实序列号
        /// </summary>
        /// <param name="printerIp">打印机地址</param>
        /// <param name="serialNo">序列号</param>
        /// <returns>0 失败</returns>
        public int RegisterSerialNo(string printerIp, string serialNo)
        {
            // Returns the SaveChanges count, so writing a serial number equal to the stored one
            // also returns 0.
            var result = 0;
            using (var context = CreateDbContext())
            {
                context.Configuration.AutoDetectChangesEnabled = true;
                using (context.BeginTransaction())
                {
                    // Matches the printer by exact address among non-deleted printers; when none
                    // matches, the failure is only logged and the transaction is still committed
                    // with no changes.
                    var model = context.PrinterInfo.Where(q => q.Address == printerIp && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                    if (model != null)
                    {
                        model.SerialNo = serialNo;
                        var count = context.SaveChanges();
                        if (count > 0)
                        {
                            RemoveCache(model.Id);
                        }
                        result += count;
                    }
                    else
                    {
                        LogUtils.Debug("<RegisterSerialNo> 失败 找不到对应的打印机：" + printerIp, true);
                    }

                    context.Commit();
                }
            }
            return result;
        }

        /// <summary>
        /// True when any non-deleted printer references the driver type id.
        /// </summary>
        public bool IsExistDriver(int id)
        {
            using (var context = CreateDbContext())
            {
                if (
                    context.PrinterInfo.Where(q => q.Driver_Id == id && q.IsDelete == (int)DataStatus.Normal)
                        .FirstOrDefault() !=
                    null)
                {
                    return true;
                }
            }

            return false;
        }

    /// <summary>
    /// Adds a single printer through the context-taking Add without opening a transaction, so the
    /// card machine link and the insert are saved by separate SaveChanges calls.
    /// </summary>
    public int Add(PrinterInfoDalModel dalModel)
        {
            var result = 0;
            using (var context = CreateDbContext())
            {
                result = Add(dalModel, context);
            }
            return result;
        }


    }
}
