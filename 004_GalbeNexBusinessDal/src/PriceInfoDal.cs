/*
 * Reads and writes price records: single records by id, a default record created on demand,
 * inserts, updates, soft deletes, paged and filtered lists, highest-rate lookups, and
 * printer-to-price joins. Single records and the default id are read through a cache in the
 * "ParamData" database; on a miss the database is queried and the cache refilled. Update and
 * Delete clear the per-id cache entry after a save that changed rows. Methods that reach the
 * database open their own context with CreateDbContext and dispose it at the end. Delete also
 * updates printers through PrinterInfoDal in the same context and transaction.
 */
using CSR.Entity;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// Data access for price records, built on BaseDal for database contexts and cache key helpers.
    /// </summary>
    public class PriceInfoDal : BaseDal
    {
        /// <summary>
        /// Single shared instance; the private constructor below stops other code from creating
        /// more.
        /// </summary>
        public static readonly PriceInfoDal Instance = new PriceInfoDal();

        private PriceInfoDal()
        { }

        #region cache

        /// <summary>
        /// 删除价格缓存
        /// </summary>
        /// <param name="id"></param>
        internal void RemoveCache(int id)
        {
            // Clears only the per-id entry, so the next Get for this id reloads from the database;
            // the cached default id is left as it is.
            var dbIndex = GetCacheDb("ParamData");
            var key = GetCacheKeyFormat("ParamData", "PriceInfo", id);
            Cache.Remove(dbIndex, key);
        }

        /// <summary>
        /// 获取价格信息缓存
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private PriceInfoDalModel GetCache(int id)
        {
            var dbIndex = GetCacheDb("ParamData");
            var key = GetCacheKeyFormat("ParamData", "PriceInfo", id);

            // Get treats a null result as a cache miss and falls back to the database.
            var result = Cache.Get<PriceInfoDalModel>(dbIndex, key);
            return result;
        }

        /// <summary>
        /// 写入缓存
        /// </summary>
        /// <param name="m"></param>
        private void SetCache(PriceInfoDalModel m)
        {
            // Get passes the result of FirstOrDefault here, which is null for a missing or deleted
            // id; such ids are not cached, so every lookup of them goes to the database.
            if (m != null)
            {
                var dbIndex = GetCacheDb("ParamData");
                var key = GetCacheKeyFormat("ParamData", "PriceInfo", m.Id);

                Cache.Set(dbIndex, key, m);
            }
        }

        /// <summary>
        /// 获取默认id的缓存
        /// </summary>
        /// <returns></returns>
        private int GetCacheDefaultId()
        {
            var dbIndex = GetCacheDb("ParamData");
            var key = GetCacheKey("ParamData", "PriceInfoDefaultId");

            // GetDefaultId treats 0 as "not cached", so a default id of 0 can never be served from
            // here.
            var result = Cache.Get<int>(dbIndex, key);
            return result;
        }

        /// <summary>
        /// 写入默认Id的缓存
        /// </summary>
        /// <param name="id"></param>
        private void SetCacheDefaultId(int id)
        {
            // Only positive ids are stored, which keeps 0 available as the "not cached" signal.
            if (id > 0)
            {
                var dbIndex = GetCacheDb("ParamData");
                var key = GetCacheKey("ParamData", "PriceInfoDefaultId");

                Cache.Set(dbIndex, key, id);
            }
        }
        #endregion

        #region Method

        /// <summary>
        /// 获取默认的价格Id
        /// </summary>
        /// <returns></returns>
        public int GetDefaultId()
        {
            // Cache first; the database is used only when the cached value is 0.
            var id = GetCacheDefaultId();
            if (id == 0)
            {
                using (var dbContext = CreateDbContext())
                {
                    id = dbContext.PriceInfo.Where(q => q.IsDefault == 1).Select(q => q.Id).FirstOrDefault();
                    // The lookup and any insertion of the default record run inside one
                    // transaction; Commit is called only in the branch that inserts.
                    using (dbContext.BeginTransaction())
                    {
                        // The filter checks only IsDefault, not IsDelete, so a default record
                        // marked deleted still counts as found and no new one is made.
                        var m = dbContext.PriceInfo.Where(q => q.IsDefault == 1).FirstOrDefault();
                        if (m == null)
                        {
                            // A new default record gets only a name and its flags; the price
                            // fields keep their type defaults.
                            m = new PriceInfo();
                            m.Name = "默认价格";
                            m.IsDefault = 1;
                            m.IsDelete = (int)DataStatus.Normal;
                            dbContext.PriceInfo.Add(m);
                            dbContext.SaveChanges();
                            dbContext.Commit();
                        }
                        // After SaveChanges the framework has filled in the generated key of a
                        // newly inserted record, so this holds a real id on both paths.
                        id = m.Id;
                    }
                    // Stored only when positive (see SetCacheDefaultId), so later calls skip the
                    // database.
                    SetCacheDefaultId(id);
                }
            }
            return id;
        }

        /// <summary>
        /// 根据Id获取价格信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PriceInfoDalModel Get(int id)
        {
            // Cache first; the projection below runs only on a miss.
            PriceInfoDalModel result = GetCache(id);
            if (result == null)
            {
                using (var dbContext = CreateDbContext())
                {
                    // Deleted records are excluded, so a soft-deleted id yields null here and is
                    // not cached.
                    result = dbContext.PriceInfo.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal).Select(q => new PriceInfoDalModel()
                    {
                        Id = q.Id,
                        Name = q.Name,
                        PrintBlack = q.PrintBlack,
                        PrintColor = q.PrintColor,
                        CopyBlack = q.CopyBlack,
                        CopyColor = q.CopyColor,
                        Scan = q.Scan,
                        IsDefault = q.IsDefault
                    }).FirstOrDefault();
                    SetCache(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 新增价格
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int Add(PriceInfoDalModel dalModel)
        {
            int result = 0;
            using (var dbContext = CreateDbContext())
            {
                // Names must be unique among active records; a duplicate returns 0 with nothing
                // inserted. Deleted records with the same name do not block the insert.
                var exist = dbContext.PriceInfo.Where(q => q.Name == dalModel.Name && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (exist != null) return result;

                var m = new PriceInfo();
                m.Name = dalModel.Name;
                m.PrintBlack = dalModel.PrintBlack;
                m.PrintColor = dalModel.PrintColor;
                m.CopyBlack = dalModel.CopyBlack;
                m.CopyColor = dalModel.CopyColor;
                m.Scan = dalModel.Scan;
                // A record added here is never the default; only GetDefaultId creates one.
                m.IsDefault = 0;
                m.IsDelete = (int)DataStatus.Normal;

                dbContext.PriceInfo.Add(m);
                // SaveChanges returns the number of rows written, so a successful insert gives 1
                // and callers can tell it apart from the duplicate case, which gives 0.
                result = dbContext.SaveChanges();
                // The generated key is written back into the caller's model. No cache entry is
                // made; the first Get loads it.
                dalModel.Id = m.Id;
            }
            return result;
        }

        /// <summary>
        /// 更新价格
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int Update(PriceInfoDalModel dalModel)
        {
            int result = 0;
            using (var dbContext = CreateDbContext())
            {
                // Turned on so that SaveChanges picks up the property assignments made below on
                // the tracked entity.
                dbContext.Configuration.AutoDetectChangesEnabled = true;
                // Only active records are updated. IsDefault and IsDelete are not copied from the
                // model, so Update cannot change them.
                var m = dbContext.PriceInfo.Where(q => q.Id == dalModel.Id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (m != null)
                {
                    m.Name = dalModel.Name;
                    m.PrintBlack = dalModel.PrintBlack;
                    m.PrintColor = dalModel.PrintColor;
                    m.CopyBlack = dalModel.CopyBlack;
                    m.CopyColor = dalModel.CopyColor;
                    m.Scan = dalModel.Scan;
                    result = dbContext.SaveChanges();

                    // The cache is cleared only when rows changed; with a result of 0 the cached
                    // copy stays as it is.
                    if (result > 0)
                    {
                        RemoveCache(m.Id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 删除价格
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Delete(int id)
        {
            int result = 0;
            using (var dbContext = CreateDbContext())
            {
                // Needed so SaveChanges detects the IsDelete change made to the tracked entity.
                dbContext.Configuration.AutoDetectChangesEnabled = true;
                using (dbContext.BeginTransaction())
                {
                    // The default record (IsDefault 1) is never matched, so it cannot be deleted;
                    // Delete then returns 0.
                    var m = dbContext.PriceInfo.Where(q => q.Id == id && q.IsDelete == (int)DataStatus.Normal && q.IsDefault == 0).FirstOrDefault();
                    if (m != null)
                    {
                        // Soft delete: the row stays but every query in this class filters it out
                        // by IsDelete.
                        m.IsDelete = (int)DataStatus.Delete;
                        result = dbContext.SaveChanges();
                        //更新所有打印机的价格
                        result += PrinterInfoDal.Instance.DeletePriceInfo(id, dbContext);
                        dbContext.Commit();
                        // Commit has already run, so the cache entry is cleared only after the
                        // changes are committed.
                        if (result > 0)
                        {
                            RemoveCache(m.Id);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 获取价格列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataDalModel<PriceInfoDalModel> GetPageList(PriceInfoPageParamDalModel param)
        {
            // Page index and size are echoed back to the caller unchanged.
            var result = new PageDataDalModel<PriceInfoDalModel>();
            result.PageIndex = param.PageIndex;
            result.PageSize = param.PageSize;

            using (var dbContext = CreateDbContext())
            {
                // On a cache miss GetDefaultId creates a default record if none exists, so the
                // list below can include it.
                var defaultId = GetDefaultId();
                var list = dbContext.PriceInfo.Where(q => q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new PriceInfoDalModel()
                    {
                        Id = q.Id,
                        Name = q.Name,
                        PrintBlack = q.PrintBlack,
                        PrintColor = q.PrintColor,
                        CopyBlack = q.CopyBlack,
                        CopyColor = q.CopyColor,
                        Scan = q.Scan,
                        IsDefault = q.IsDefault
                    });
                if (!string.IsNullOrEmpty(param.Name))
                {
                    // Substring match on the name; an empty or null Name skips filtering.
                    list = list.Where(q => q.Name.Contains(param.Name));
                }

                // Counted after filtering but before ordering and paging, so TotalCount is every
                // matching row, not the page size.
                result.TotalCount = list.Count();
                // An unknown or null OrderBy falls back to Id ascending, and IsDesc is ignored in
                // that case.
                switch (param.OrderBy)
                {
                    case "Name":
                        list = param.IsDesc ? list.OrderByDescending(q => q.Name) : list.OrderBy(q => q.Name);
                        break;
                    case "PrintBlack":
                        list = param.IsDesc ? list.OrderByDescending(q => q.PrintBlack) : list.OrderBy(q => q.PrintBlack);
                        break;
                    case "PrintColor":
                        list = param.IsDesc ? list.OrderByDescending(q => q.PrintColor) : list.OrderBy(q => q.PrintColor);
                        break;
                    case "CopyBlack":
                        list = param.IsDesc ? list.OrderByDescending(q => q.CopyBlack) : list.OrderBy(q => q.CopyBlack);
                        break;
                    case "CopyColor":
                        list = param.IsDesc ? list.OrderByDescending(q => q.CopyColor) : list.OrderBy(q => q.CopyColor);
                        break;
                    case "Scan":
                        list = param.IsDesc ? list.OrderByDescending(q => q.Scan) : list.OrderBy(q => q.Scan);
                        break;
                    default:
                        list = list.OrderBy(q => q.Id);
                        break;
                }
                // PageIndex is 1-based: PageIndex 3 with PageSize 20 skips 40 rows and takes the
                // next 20. A value of 1 or less skips nothing and returns the first page.
                if (param.PageIndex > 1)
                {
                    list = list.Skip((param.PageIndex - 1) * param.PageSize);
                }
                list = list.Take(param.PageSize);
                result.Data = list.ToList();
            }
            return result;
        }

        /// <summary>
        /// 获取打印价格关系详情列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataDalModel<PrinterPriceDalModel> GetPrinterPricePageList(PrinterPricePageParamDalModel param)
        {
            var result = new PageDataDalModel<PrinterPriceDalModel>();
            result.PageIndex = param.PageIndex;
            result.PageSize = param.PageSize;

            using (var dbContext = CreateDbContext())
            {
                // An inner join, so only printers whose PriceInfo_Id matches a price row appear.
                // Only the printer's IsDelete is checked, not the price's. PrintServiceId becomes
                // 0 when the printer has no service.
                var list = dbContext.PrinterInfo.Join(dbContext.PriceInfo, q => q.PriceInfo_Id, c => c.Id, (q, c) => new { q, c })
                    .Where(q => q.q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new PrinterPriceDalModel()
                    {
                        PrinterId = q.q.Id,
                        PrinterName = q.q.Name,
                        PrinterAddress = q.q.Address,
                        PrintServiceId = q.q.PrintService_Id.HasValue ? q.q.PrintService_Id.Value : 0,
                        PrintServiceName = q.q.PrintService.ServiceInfo.Name,
                        PrintServiceAddress = q.q.PrintService.ServiceInfo.Address,
                        PriceInfoId = q.c.Id,
                        PriceInfoName = q.c.Name,
                        PrintBlack = q.c.PrintBlack,
                        PrintColor = q.c.PrintColor,
                        CopyBlack = q.c.CopyBlack,
                        CopyColor = q.c.CopyColor,
                        Scan = q.c.Scan,
                    });

                // Each non-empty filter adds a substring condition; all given filters must match
                // together.
                if (!string.IsNullOrEmpty(param.PrinterName))
                {
                    list = list.Where(q => q.PrinterName.Contains(param.PrinterName));
                }
                if (!string.IsNullOrEmpty(param.PrinterAddress))
                {
                    list = list.Where(q => q.PrinterAddress.Contains(param.PrinterAddress));
                }
                if (!string.IsNullOrEmpty(param.PrintServiceName))
                {
                    list = list.Where(q => q.PrintServiceName.Contains(param.PrintServiceName));
                }
                if (!string.IsNullOrEmpty(param.PrintServiceAddress))
                {
                    list = list.Where(q => q.PrintServiceAddress.Contains(param.PrintServiceAddress));
                }
                if (!string.IsNullOrEmpty(param.PriceInfoName))
                {
                    list = list.Where(q => q.PriceInfoName.Contains(param.PriceInfoName));
                }
                // Counted after all filters and before paging, as in GetPageList.
                result.TotalCount = list.Count();
                switch (param.OrderBy)
                {
                    case "PrinterName":
                        list = param.IsDesc ? list.OrderByDescending(q => q.PrinterName) : list.OrderBy(q => q.PrinterName);
                        break;
                    case "PrinterAddress":
                        list = param.IsDesc ? list.OrderByDescending(q => q.PrinterAddress) : list.OrderBy(q => q.PrinterAddress);
                        break;
                    case "PrintServiceName":
                        list = param.IsDesc ? list.OrderByDescending(q => q.PrintServiceName) : list.OrderBy(q => q.PrintServiceName);
                        break;
                    case "PrintServiceAddress":
                        list = param.IsDesc ? list.OrderByDescending(q => q.PrintServiceAddress) : list.OrderBy(q => q.PrintServiceAddress);
                        break;
                    case "PriceInfoName":
                        list = param.IsDesc ? list.OrderByDescending(q => q.PriceInfoName) : list.OrderBy(q => q.PriceInfoName);
                        break;
                    case "PrintBlack":
                        list = param.IsDesc ? list.OrderByDescending(q => q.PrintBlack) : list.OrderBy(q => q.PrintBlack);
                        break;
                    case "PrintColor":
                        list = param.IsDesc ? list.OrderByDescending(q => q.PrintColor) : list.OrderBy(q => q.PrintColor);
                        break;
                    case "CopyBlack":
                        list = param.IsDesc ? list.OrderByDescending(q => q.CopyBlack) : list.OrderBy(q => q.CopyBlack);
                        break;
                    case "CopyColor":
                        list = param.IsDesc ? list.OrderByDescending(q => q.CopyColor) : list.OrderBy(q => q.CopyColor);
                        break;
                    case "Scan":
                        list = param.IsDesc ? list.OrderByDescending(q => q.Scan) : list.OrderBy(q => q.Scan);
                        break;
                    default:
                        // Unknown or null OrderBy sorts by printer id ascending and ignores
                        // IsDesc.
                        list = list.OrderBy(q => q.PrinterId);
                        break;
                }
                // Same 1-based paging as GetPageList: PageIndex 2 with PageSize 10 skips 10 rows.
                if (param.PageIndex > 1)
                {
                    list = list.Skip((param.PageIndex - 1) * param.PageSize);
                }
                list = list.Take(param.PageSize);
                result.Data = list.ToList();
            }
            return result;
        }
        /// <summary>
        /// 获取最高价格
        /// </summary>
        /// <param name="jobType"></param>
        /// <returns></returns>
        public PriceInfoDalModel GetMaxPrice(int jobType, int colorType)
        {
            // Stays null when no active price records exist, since FirstOrDefault returns null
            // then.
            PriceInfoDalModel result = null;
            using (var dbContext = CreateDbContext())
            {
                var list = dbContext.PriceInfo.Where(q => q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new PriceInfoDalModel()
                    {
                        Id = q.Id,
                        Name = q.Name,
                        PrintBlack = q.PrintBlack,
                        PrintColor = q.PrintColor,
                        CopyBlack = q.CopyBlack,
                        CopyColor = q.CopyColor,
                        Scan = q.Scan,
                        IsDefault = q.IsDefault
                    });

                // colorType selects the colour rate only when it equals ColorType.Color; any other
                // value uses the black rate.
                if (jobType == JobType.Print.GetValue())
                {
                    list = colorType == ColorType.Color.GetValue() ? list.OrderByDescending(q => q.PrintColor) : list.OrderByDescending(q => q.PrintBlack);
                }
                else if (jobType == JobType.Copy.GetValue())
                {
                    list = colorType == ColorType.Color.GetValue() ? list.OrderByDescending(q => q.CopyColor) : list.OrderByDescending(q => q.CopyBlack);
                }
                else if (jobType == JobType.Scan.GetValue())
                {
                    // Scan has one rate, so colorType is not used here.
                    list = list.OrderByDescending(q => q.Scan);
                }

                // For a jobType matching none of the branches no ordering is applied, and the row
                // returned is whichever the database gives first.
                result = list.FirstOrDefault();
            }
            return result;
        }

        /// <summary>
        /// 获取某个打印机价格对象详情
        /// </summary>
        /// <param name="printerId"></param>
        /// <returns></returns>
        public PrinterPriceDalModel GetPrinterPrice(int printerId)
        {
            // This empty object is replaced by the query result, so the method returns null when
            // the printer is missing, deleted or has no matching price.
            PrinterPriceDalModel result = new PrinterPriceDalModel();
            using (var dbContext = CreateDbContext())
            {
                result = dbContext.PrinterInfo.Join(dbContext.PriceInfo, q => q.PriceInfo_Id, c => c.Id, (q, c) => new { q, c })
                    .Where(q => q.q.IsDelete == (int)DataStatus.Normal && q.q.Id == printerId)
                    .Select(q => new PrinterPriceDalModel()
                    {
                        PrinterId = q.q.Id,
                        PrinterName = q.q.Name,
                        PrinterAddress = q.q.Address,
                        PrintServiceId = q.q.PrintService_Id.HasValue ? q.q.PrintService_Id.Value : 0,
                        PrintServiceName = "",
                        PrintServiceAddress = "",
                        PriceInfoId = q.c.Id,
                        PriceInfoName = q.c.Name,
                        PrintBlack = q.c.PrintBlack,
                        PrintColor = q.c.PrintColor,
                        CopyBlack = q.c.CopyBlack,
                        CopyColor = q.c.CopyColor,
                        Scan = q.c.Scan,
                    }).FirstOrDefault();
            }
            // Service name and address are always empty strings here, unlike
            // GetPrinterPricePageList, which reads them through the printer's service.
            return result;
        }

        #endregion
    }
}
