/*
 * Stores and reads PrinterWatchList rows, each tying a list source (type and id) to content ids of
 * one content type, with a cache entry per source and content type. GetList reads through that
 * cache and fills it from the database on a miss; Update writes the difference between stored and
 * requested ids inside a transaction and then drops the cache entry. For print-service sources,
 * both methods first swap a backup service's id for its main service's id, so a backup and its
 * main share one list and one cache entry. The remaining methods join the rows with users or
 * departments and do not use the cache.
 */
using System;
using GalbeNex.Business.DalModels;
using System.Collections.Generic;
using GalbeNex.Business.Models;
using GalbeNex.Business.Enums;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public partial class PrinterWatchListDal:BaseDal
    {
        /// <summary>
        /// Shared instance used by callers instead of constructing the class.
        /// </summary>
        public static readonly PrinterWatchListDal Instance = new PrinterWatchListDal();

        /// <summary>
        /// A null list is not stored, so nothing is cached for it; an empty list is stored.
        /// </summary>
        private void SetCache(int listSourceType, int sourceId, int listContentType, List<int> list)
        {
            if (list != null)
            {
                //缓存有效期:永久缓存
                long cacheDb = base.GetCacheDb("ParamData");
                // The key is built from the same three values in SetCache, GetCache and
                // RemoveCache; they must stay identical or removal would miss the entry that reads
                // use.
                string cacheKey = base.GetCacheKeyFormat("ParamData", "PrinterWatchList", listSourceType, sourceId, listContentType);
                Cache.Set(cacheDb, cacheKey, list);
            }
        }

        private List<int> GetCache(int listSourceType, int sourceId, int listContentType) {
            //缓存有效期:永久缓存
            long cacheDb = base.GetCacheDb("ParamData");
            string cacheKey = base.GetCacheKeyFormat("ParamData", "PrinterWatchList", listSourceType, sourceId, listContentType);
            // GetList treats a null result from here as a cache miss.
            return Cache.Get<List<int>>(cacheDb, cacheKey);
        }

        internal void RemoveCache(int listSourceType, int sourceId, int listContentType) {
            //缓存有效期:永久缓存
            long cacheDb = base.GetCacheDb("ParamData");
            string cacheKey = base.GetCacheKeyFormat("ParamData", "PrinterWatchList", listSourceType, sourceId, listContentType);
            Cache.Remove(cacheDb, cacheKey);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="listSourceType">列表来源类别</param>
        /// <param name="sourceId">列表来源id</param>
        /// <param name="listContentType">列表内容类别</param>
        /// <returns>返回列表内容的Id集合</returns>
        public List<int> GetList(int listSourceType, int sourceId, int listContentType) {
            // For a print-service source the id is resolved first, so that reads and writes use
            // the same key.
            if (listSourceType == ListSourceType.PrintService.GetValue()) {
                var printServiceModel = PrintServiceDal.Instance.Get(sourceId);
                if (printServiceModel == null) {
                    // An unknown print service yields an empty list, and nothing is cached for it.
                    return new List<int>();
                }
                // A backup service with a MainId reads its main service's list; a backup without
                // one keeps its own id.
                if (printServiceModel.IsBackup == 1) {
                    if (printServiceModel.MainId.HasValue) {
                        sourceId = printServiceModel.MainId.Value;
                    }
                }
            }
            List<int> result = GetCache(listSourceType, sourceId, listContentType);
            // On a miss the ids come from the database and are cached. ToList returns an empty
            // list when no rows match, so an empty result is cached as well and later calls skip
            // the query.
            if (result == null)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    result = db.PrinterWatchList.Where(q => q.ListSourceType == listSourceType && q.Source_Id == sourceId && q.ListContentType == listContentType).Select(q => q.ListContent_Id).ToList();
                }
                SetCache(listSourceType, sourceId, listContentType, result);
            }
            return result;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="listSourceType">列表来源类别</param>
        /// <param name="sourceId">列表来源id</param>
        /// <param name="listContentType">列表内容类别</param>
        /// <param name="list">水印列表的内容Id集</param>
        /// <param name="db">数据库操作对象</param>
        internal int Update(int listSourceType, int sourceId, int listContentType, List<int> list, GalbeNexContext db) {
            // Counts both deleted and added rows; this is the return value and also drives
            // batching and cache removal.
            int count = 0;
            if (listSourceType == ListSourceType.PrintService.GetValue()) {
                var printServiceModel = PrintServiceDal.Instance.Get(sourceId);
                if (printServiceModel == null) {
                    // An unknown print service changes nothing and returns 0.
                    return count;
                }
                if (printServiceModel.IsBackup == 1) {
                    if (printServiceModel.MainId.HasValue) {
                        sourceId = printServiceModel.MainId.Value;
                    }
                }
            }
            // Change tracking is switched on for the context passed in by the caller and is still
            // on after the method returns.
            db.Configuration.AutoDetectChangesEnabled = true;
            using (db.BeginTransaction()) {
                // Stored rows for this source and content type, compared below with the requested
                // ids to build the delete and add sets; ids present in both are left untouched.
                var modelList = db.PrinterWatchList.Where(q => q.ListContentType == listContentType && q.ListSourceType == listSourceType && q.Source_Id == sourceId).ToList();
                var deleteList = new List<PrinterWatchList>();
                var addList = new List<int>();
                foreach (var item in modelList) {
                    if (!list.Contains(item.ListContent_Id)) {
                        deleteList.Add(item);
                    }
                }
                foreach (var item in list) {
                    if (modelList.Find(q => q.ListContent_Id == item) == null) {
                        // A value that appears twice in list is added once for each occurrence,
                        // because the check only looks at rows that were already stored.
                        addList.Add(item);
                    }
                }

                foreach (var item in deleteList) {
                    db.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    count++;
                    // Changes are saved after every fifth counted change within the transaction.
                    // For example, 3 deletes followed by 4 adds save once at count 5 (the second
                    // add); the final save covers the last two adds, and 7 is returned.
                    if (count % 5 == 0) {
                        db.SaveChanges();
                    }
                }

                foreach (var item in addList) {
                    var model = new PrinterWatchList
                    {
                        ListContentType = listContentType,
                        ListSourceType = listSourceType,
                        Source_Id = sourceId,
                        ListContent_Id = item
                    };
                    db.PrinterWatchList.Add(model);
                    count++;
                    if (count % 5 == 0) {
                        db.SaveChanges();
                    }
                }
                // Saves whatever is left after the last batch, then commits, so every batch
                // becomes visible together.
                db.SaveChanges();
                db.Commit();
                // The cache is cleared only when something changed; an unchanged list keeps its
                // cached copy.
                if (count > 0) {
                    RemoveCache(listSourceType, sourceId, listContentType);
                }
            }
            return count;
        }

        /// <summary>
        /// Returns users listed for the source, excluding users not in normal status. Ids whose
        /// user row does not exist drop out through the inner join.
        /// </summary>
        public List<UserDalModel> GetUserList(int listSourceType, int sourceId) {
            List<UserDalModel> resultList = null;
            using (GalbeNexContext db = CreateDbContext()) {
                // The anonymous projection runs in the database. After ToList, the mapping to
                // UserDalModel runs in memory.
                resultList = (from q in db.PrinterWatchList
                              join d in db.User on q.ListContent_Id equals d.Id
                              where d.IsDelete == (int)DataStatus.Normal && q.Source_Id == sourceId && q.ListContentType == (int)ListContentType.User && q.ListSourceType == listSourceType
                              select new
                              {
                                  Id = d.Id,
                                  Account=d.Account,
                                  Name=d.Name
                              }).ToList().Select(q => new UserDalModel
                              {
                                  Id=q.Id,
                                  Account=q.Account,
                                  Name=q.Name
                              }).ToList();
            }
            return resultList;
        }

        /// <summary>
        /// Same as GetUserList, but for departments, returning only Id and Name.
        /// </summary>
        public List<DepartmentDalModel> GetDepartmentList(int listSourceType, int sourceId) {
            List<DepartmentDalModel> resultList = null;
            using (GalbeNexContext db = CreateDbContext()) {
                resultList = (from q in db.PrinterWatchList
                              join d in db.Department on q.ListContent_Id equals d.Id
                              where d.IsDelete == (int)DataStatus.Normal && q.Source_Id == sourceId && q.ListContentType == (int)ListContentType.Department && q.ListSourceType == listSourceType
                              select new
                              {
                                  Id = d.Id,
                                  Name = d.Name
                              }).ToList().Select(q => new DepartmentDalModel
                              {
                                  Id = q.Id,
                                  Name = q.Name
                              }).ToList();
            }
            return resultList;
        }

        /// <summary>
        /// Paged, optionally name-filtered department list for a source; TotalCount is always set,
        /// even when the page is empty.
        /// </summary>
        public PageDataDalModel<WaterMarkListDalModel> GetDepartmentPageList(WaterMarkSearchDalModel paramModel) {
            PageDataDalModel<WaterMarkListDalModel> result = new PageDataDalModel<WaterMarkListDalModel>();
            result.PageIndex = paramModel.PageIndex;
            result.PageSize = paramModel.PageSize;
            using (GalbeNexContext db = CreateDbContext())
            {
                var temp = (from q in db.PrinterWatchList
                              join d in db.Department on q.ListContent_Id equals d.Id
                              where d.IsDelete == (int)DataStatus.Normal && q.Source_Id == paramModel.SourceId && q.ListContentType == (int)ListContentType.Department && q.ListSourceType == paramModel.ListSourceType
                              select new WaterMarkListDalModel
                              {
                                  Id = d.Id,
                                  Department = d.Name
                              });
                // A non-empty Department filter matches names that contain it as a substring.
                if (!string.IsNullOrEmpty(paramModel.Department)) {
                    temp = temp.Where(q => q.Department.Contains(paramModel.Department));
                }
                result.TotalCount = temp.Count();
                // A page is queried only when rows exist beyond its offset. With PageIndex 3 and
                // PageSize 10 the offset is 20: a total of 20 gives empty Data, while a total of
                // 25 skips 20 and returns 5.
                if (result.TotalCount > (paramModel.PageIndex - 1) * paramModel.PageSize)
                {
                    switch (paramModel.OrderBy)
                    {
                        case "Name":
                            // Only "Name" honours IsDesc; any other OrderBy sorts by Id descending
                            // whatever IsDesc says.
                            temp = paramModel.IsDesc ? temp.OrderByDescending(q => q.Department) : temp.OrderBy(q => q.Department);
                            break;
                        default:
                            temp = temp.OrderByDescending(q => q.Id);
                            break;
                    }
                    //分页处理
                    if (paramModel.PageIndex > 1)
                    {
                        temp = temp.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                    }
                    temp = temp.Take(paramModel.PageSize);
                    result.Data = temp.ToList();
                }
                else
                {
                    result.Data = new List<WaterMarkListDalModel>(0);
                }
            }
            return result;
        }
    }
}
