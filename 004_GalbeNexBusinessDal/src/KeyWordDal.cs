/*
 * Reads and writes the keyword rows and the keyword assignment strategy of each department, and
 * pages through keyword rows with filters. Both reads check the cache first, keyed by department
 * id in the "ParamData" cache database, and load from the database only on a miss. Each write
 * saves first and then removes that department's cache entry, so the next read reloads it. The
 * single shared instance registers the object mappings that the add methods use.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using GalbeNex.Business.Models;
using GalbeNex.Business.DalModels;
using CSR.Cache;
using System.Data;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 语音关键字及分配策略
    /// </summary>
    public class KeyWordDal : BaseDal
    {
        /// <summary>
        /// Both cache entries are keyed per department: callers pass a department id as the id, not
        /// a row id.
        /// </summary>
        const string CacheKey = "KeyWordInfo";
        private const string KeywordStrategyCaheKey = "KeywordStrategy";

        /// <summary>
        ///单例模式实例
        /// </summary>
        public static readonly KeyWordDal Instance = new KeyWordDal();

        /// <summary>
        /// 构造器中实始化一些方法
        /// </summary>
        private KeyWordDal()
        {
            // These registrations must exist before AddKeywordInfo and AddKeywordStrategy call
            // MapTo. Because the constructor is private and only Instance is built, they run once.
            Common.AutoMapperMapper.CreateMapper<KeywordInfoDalModel, KeywordInfo>();
			Common.AutoMapperMapper.CreateMapper<KeywordStrategyDalModel, KeywordStrategy>();

            Common.AutoMapperMapper.CreateMapper<KeywordStrategy, KeywordStrategyDalModel>();
        }

        #region 缓存(语音关键字)
        /// <summary>
        /// Internal, so code outside this class can drop a department's keyword list after changing
        /// keyword rows.
        /// </summary>
        internal void KeyWordInfoRemoveCache(int id)
        {
            long db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", CacheKey, id);
            Cache.Remove(db, key);
        }

        /// <summary>
        /// Returns null on a miss, and GetKeywordInfos treats null as the signal to query the
        /// database.
        /// </summary>
        private List<KeywordInfoDalModel> KeyWordInfoGetCache(int id)
        {
            long db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", CacheKey, id);
            return Cache.Get<List<KeywordInfoDalModel>>(db, key);
        }

        /// <summary>
        /// A null list is never stored, so a later read simply misses.
        /// </summary>
        private void KeyWordInfoSetCache(List<KeywordInfoDalModel> dalModel, int id)
        {
            if (dalModel != null)
            {
                long db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", CacheKey, id);
                Cache.Set(db, key, dalModel);
            }
        }
        #endregion


		#region 缓存(分配策略)
		internal void StrategyRemoveCache(int id)
        {
            long db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", KeywordStrategyCaheKey, id);
            Cache.Remove(db, key);
        }

        private KeywordStrategyDalModel StrategyGetCache(int id)
        {
            long db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", KeywordStrategyCaheKey, id);
            return Cache.Get<KeywordStrategyDalModel>(db, key);
        }

        private void StrategySetCache(KeywordStrategyDalModel dalModel, int id)
        {
            if (dalModel != null)
            {
                long db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", KeywordStrategyCaheKey, id);
                Cache.Set(db, key, dalModel);
            }
        }
		#endregion


        /// <summary>
        /// 获取部门的所有关键字
        /// </summary>
        /// <returns></returns>
        public List<KeywordInfoDalModel> GetKeywordInfos(int depId)
        {
            // When depId is zero or negative, the cache and database are skipped and this empty
            // list is returned, never null.
            List<KeywordInfoDalModel> dalModeList = new List<KeywordInfoDalModel>();
            if (depId > 0)
            {
                dalModeList = KeyWordInfoGetCache(depId);
                if (dalModeList == null)
                {
                    using (var context = CreateDbContext())
                    {
                        dalModeList = context.KeywordInfo.Where(u => u.Department_Id == depId).Select(
                            u => new KeywordInfoDalModel()
                            {
                                Id = u.Id,
                                Department_Id = u.Department_Id,
                                KeyInfo_1 = u.KeyInfo_1,
                                KeyInfo_2 = u.KeyInfo_2,
                                KeyInfo_3 = u.KeyInfo_3,
                                Priority = u.Priority,
                                Count = u.Count
                            }).ToList();
                    }
                    // An empty result is not cached, so a department with no keywords queries the
                    // database on every call.
                    if (dalModeList != null && dalModeList.Count > 0)
                    {
                        KeyWordInfoSetCache(dalModeList, depId);
                    }
                }
            }
            return dalModeList;
        }

        /// <summary>
        /// 获取策略
        /// </summary>
        /// <returns></returns>
        public KeywordStrategyDalModel GetKeywordStrategy(int depId)
        {
            // Stays null when depId is zero or negative, or when the department has no strategy
            // row.
            KeywordStrategyDalModel dalModel = null;
            if (depId > 0)
            {
                dalModel = StrategyGetCache(depId);
                if (dalModel == null)
                {
                    using (var context = CreateDbContext())
                    {
                        // Only one strategy per department is read. With no ordering, the database
                        // decides which row comes first if several match.
                        dalModel = context.KeywordStrategy.Where(u => u.Department_Id == depId).Select(u => new KeywordStrategyDalModel()
                        {
                            Id = u.Id,
                            Department_Id = u.Department_Id,
                            HighPriorityStrategy = u.HighPriorityStrategy,
                            LowPriorityStrategy = u.LowPriorityStrategy,
                            MatchingKeywordCount = u.MatchingKeywordCount,
                            UnmetKeywordCount = u.UnmetKeywordCount,
                            NotAppearKeyword = u.NotAppearKeyword,
                            TotalCount = u.TotalCount
                        }).FirstOrDefault();
                        if (dalModel != null)
                        {
                            // Department_Id equals depId because of the filter, so this fills the
                            // same key that the lookup above missed.
                            StrategySetCache(dalModel, dalModel.Department_Id);
                        }
                    }
                   
                }
            }
            return dalModel;
        }

        /// <summary>
        /// 新增关键字
        /// </summary>
        /// <param name="para"></param>
        public void AddKeywordInfo(KeywordInfoDalModel para)
        {
            using (var context = CreateDbContext())
            {
                // With change detection on, SaveChanges picks up the state of entities tracked by
                // this context.
                context.Configuration.AutoDetectChangesEnabled = true;
                var item = Common.AutoMapperMapper.MapTo<KeywordInfo>(para);
                context.KeywordInfo.Add(item);
                context.SaveChanges();
                // SaveChanges fills the generated key on the mapped entity, and it is copied back
                // so the caller learns the new id.
                para.Id = item.Id;
                // The cache is cleared after the save, so the next read reloads the list including
                // the new row.
                KeyWordInfoRemoveCache(para.Department_Id);
            }
        }

        /// <summary>
        /// 新增策略
        /// </summary>
        /// <param name="para"></param>
        public void AddKeywordStrategy(KeywordStrategyDalModel para)
        {
            using (var context = CreateDbContext())
            {
                context.Configuration.AutoDetectChangesEnabled = true;
                var item = Common.AutoMapperMapper.MapTo<KeywordStrategy>(para);
                context.KeywordStrategy.Add(item);
                context.SaveChanges();
                StrategyRemoveCache(para.Department_Id);
            }
        }

        /// <summary>
        /// 修改策略
        /// </summary>
        /// <param name="para"></param>
        public void UpdateKeywordStrategy(KeywordStrategyDalModel para)
        {
            using (var context = CreateDbContext())
            {
                context.Configuration.AutoDetectChangesEnabled = true;
                var item = Common.AutoMapperMapper.MapTo<KeywordStrategy>(para);
                // Matches on the strategy's own Id. If no row matches, nothing is saved and the
                // cache is left alone.
                var dal = context.KeywordStrategy.Where(q => q.Id == para.Id).FirstOrDefault();
                if (dal != null)
                {
                    // Only the strategy values are copied. Department_Id is kept, so invalidation
                    // below uses the stored department.
                    dal.HighPriorityStrategy = para.HighPriorityStrategy;
                    dal.LowPriorityStrategy = para.LowPriorityStrategy;
                    dal.MatchingKeywordCount = para.MatchingKeywordCount;
                    dal.NotAppearKeyword = para.NotAppearKeyword;
                    dal.TotalCount = para.TotalCount;
                    dal.UnmetKeywordCount = para.UnmetKeywordCount;
                    context.SaveChanges();
                    //更改为主键
                    para.Id = dal.Id;
                    StrategyRemoveCache(dal.Department_Id);
                }
            }
        }

        /// <summary>
        /// 删除一个关键词
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteKeywordInfo(int id)
        {
            using (var context = CreateDbContext())
            {
                context.Configuration.AutoDetectChangesEnabled = true;
                // The row is loaded before removal so that its Department_Id is known for clearing
                // the cache. An unknown id returns false.
                var item = context.KeywordInfo.Where(q => q.Id == id).FirstOrDefault();
                if (item != null)
                {
                    context.KeywordInfo.Remove(item);
                    context.SaveChanges();
                    KeyWordInfoRemoveCache(item.Department_Id);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 分页列表
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        public PageDataDalModel<KeywordInfoDalModel> GetKeywordInfoPageList(KeywordInfoPageparamDalModel para)
        {
            // Page index and size are echoed back unchanged, even when the page turns out to be
            // empty.
            PageDataDalModel<KeywordInfoDalModel> dataModel = new PageDataDalModel<KeywordInfoDalModel>();
            dataModel.PageIndex = para.PageIndex;
            dataModel.PageSize = para.PageSize;
            using (var context = CreateDbContext())
            {
                // Projecting first lets every filter below apply to the model's properties. The
                // query stays deferred, so the filters become part of one database query.
                var query = context.KeywordInfo.Select(q => new KeywordInfoDalModel
                {
                    Count = q.Count,
                    Department_Id = q.Department_Id,
                    Id = q.Id,
                    KeyInfo_1 = q.KeyInfo_1,
                    KeyInfo_2 = q.KeyInfo_2,
                    KeyInfo_3 = q.KeyInfo_3,
                    Priority = q.Priority
                });
                // Each text filter is a substring match and is applied only when a value is given.
                if (!string.IsNullOrEmpty(para.KeyInfo_1))
                {
                    query = query.Where(q => q.KeyInfo_1.Contains(para.KeyInfo_1));
                }
                if (!string.IsNullOrEmpty(para.KeyInfo_2))
                {
                    query = query.Where(q => q.KeyInfo_2.Contains(para.KeyInfo_2));
                }
                if (!string.IsNullOrEmpty(para.KeyInfo_3))
                {
                    query = query.Where(q => q.KeyInfo_3.Contains(para.KeyInfo_3));
                }

                // A list of departments restricts rows to any of them. A null or empty list means
                // every department.
                if (para.Department_Id != null && para.Department_Id.Count > 0)
                {
                    query = query.Where(q => para.Department_Id.Contains(q.Department_Id));
                }
                // Zero or a negative value leaves Count and Priority unfiltered, so 0 can never be
                // searched for.
                if (para.Count > 0)
                {
                    query = query.Where(q => q.Count == para.Count);
                }
                if (para.Priority > 0)
                {
                    query = query.Where(q => q.Priority == para.Priority);
                }
                // The total is counted after filtering but before paging, so it covers all
                // matching rows.
                dataModel.TotalCount = query.Count();
                // Checks whether the page starts inside the data. With PageIndex 3 and PageSize
                // 10, 20 rows come before the page, so a total of 20 or fewer gives an empty page
                // without running the data query.
                if (dataModel.TotalCount > (para.PageIndex - 1) * para.PageSize)
                {
                    // A sort is applied before Skip and Take because Entity Framework requires an
                    // ordered query to page. Any other OrderBy value, including null, sorts by Id
                    // ascending and ignores IsDesc.
                    switch (para.OrderBy)
                    {
                        case "Priority":
                            query = para.IsDesc ? query.OrderByDescending(q => q.Priority) : query.OrderBy(q => q.Priority);
                            break;
                        case "KeyInfo_1":
                            query = para.IsDesc ? query.OrderByDescending(q => q.KeyInfo_1) : query.OrderBy(q => q.KeyInfo_1);
                            break;
                        case "KeyInfo_2":
                            query = para.IsDesc ? query.OrderByDescending(q => q.KeyInfo_2) : query.OrderBy(q => q.KeyInfo_2);
                            break;
                        case "KeyInfo_3":
                            query = para.IsDesc ? query.OrderByDescending(q => q.KeyInfo_3) : query.OrderBy(q => q.KeyInfo_3);
                            break;
                        default:
                            query = query.OrderBy(q => q.Id);
                            break;
                    }
                    // Page 1 skips nothing. Page 3 with size 10 skips 20 rows.
                    if (para.PageIndex > 1)
                    {
                        query = query.Skip<KeywordInfoDalModel>((para.PageIndex - 1) * para.PageSize);
                    }
                    query = query.Take<KeywordInfoDalModel>(para.PageSize);
                    dataModel.Data = query.ToList();
                }
                else
                {
                    dataModel.Data = new List<KeywordInfoDalModel>(0);
                }
            }
            return dataModel;
        }
    }
}
