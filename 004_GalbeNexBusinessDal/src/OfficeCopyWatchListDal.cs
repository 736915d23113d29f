/*
 * Stores watch-list entries, each pairing a content type with a content id, and caches the id list
 * of each content type under the ParamData group. GetList(int) reads that cache and fills it from
 * the database on a miss. AddOrUpdate replaces the stored ids for one type, then drops that type's
 * cache entry after the commit. The other queries read the table directly, either as raw pairs or
 * joined to users or departments that are not deleted.
 */
using CSR.Entity;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;

namespace GalbeNex.Business.Dal
{
    public class OfficeCopyWatchListDal : BaseDal
    {
        public static readonly OfficeCopyWatchListDal Instance = new OfficeCopyWatchListDal();

        #region 缓存

        /// <summary>
        /// Each content type has its own key, built from the type number, so types are cached and
        /// cleared independently.
        /// </summary>
        private void SetCache(int listContentType, List<int> list)
        {
            if (list != null)
            {
                long database = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "OfficeCopyWatchList", listContentType);
                Cache.Set(database, key, list);
            }
        }

        private List<int> GetCache(int listContentType)
        {
            long database = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "OfficeCopyWatchList", listContentType);
            return Cache.Get<List<int>>(database, key);
        }

        internal void RemoveCache(int listContentType)
        {
            long database = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "OfficeCopyWatchList", listContentType);
            Cache.Remove(database, key);
        }
        #endregion

        public List<int> GetList(int listContentType)
        {
            List<int> list = GetCache(listContentType);
            if (list == null)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    list = db.OfficeCopyWatchList
                        .Where(q => q.ListContentType == listContentType)
                        .Select(q => q.ListContent_Id)
                        .ToList();
                }
                // An empty result is still cached, because SetCache skips only null.
                SetCache(listContentType, list);
            }

            return list;
        }

        /// <summary>
        /// Returns every row of every type, read straight from the database without the cache.
        /// </summary>
        public List<PrintOfficeCopyWatchListDalModel> GetList()
        {
            List<PrintOfficeCopyWatchListDalModel> list = new List<PrintOfficeCopyWatchListDalModel>();
            using (GalbeNexContext db = CreateDbContext())
            {
                list = db.OfficeCopyWatchList
                    .Select(q => new PrintOfficeCopyWatchListDalModel()
                    {
                        ListContentType = q.ListContentType,
                        ListContentId = q.ListContent_Id,
                    }).ToList();
            }

            return list;
        }

        /// <summary>
        /// Makes the stored ids for listContentType equal to list: stored ids missing from list are
        /// deleted, and ids in list that are not stored are inserted. For stored {1,2,3} and list
        /// {2,4}, rows 1 and 3 are deleted, 4 is added, and 3 is returned. The return value counts
        /// queued changes, not SaveChanges results. list must not be null, and an id that is
        /// repeated in list and not yet stored is inserted once per occurrence.
        /// </summary>
        public int AddOrUpdate(int listContentType, List<int> list)
        {
            int result = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    db.Configuration.AutoDetectChangesEnabled = true;
                    List<OfficeCopyWatchList> originList = db.OfficeCopyWatchList.Where(q => q.ListContentType == listContentType).ToList();

                    List<OfficeCopyWatchList> removeList = new List<OfficeCopyWatchList>();
                    List<int> addedList = new List<int>();

                    foreach (var item in originList)
                    {
                        if (!list.Contains(item.ListContent_Id))
                        {
                            removeList.Add(item);
                        }
                    }
                    foreach (var id in list)
                    {
                        if (originList.Find(q => q.ListContent_Id == id) == null)
                        {
                            addedList.Add(id);
                        }
                    }

                    foreach (OfficeCopyWatchList item in removeList)
                    {
                        db.Entry(item).State = EntityState.Deleted;
                        result++;
                        // result counts across both loops, so pending changes are flushed after
                        // every fifth change in total, such as the 5th and the 10th.
                        if (result % 5 == 0)
                        {
                            db.SaveChanges();
                        }
                    }

                    foreach (int id in addedList)
                    {
                        OfficeCopyWatchList entity = new OfficeCopyWatchList()
                        {
                            ListContentType = listContentType,
                            ListContent_Id = id
                        };
                        db.OfficeCopyWatchList.Add(entity);
                        result++;
                        if (result % 5 == 0)
                        {
                            db.SaveChanges();
                        }
                    }
                    // Flushes whatever is left after the last full group of five.
                    db.SaveChanges();

                    db.Commit();
                    // The cache is dropped only after the commit, so the next GetList(int) reloads
                    // committed data.
                    if (result > 0)
                    {
                        RemoveCache(listContentType);
                    }
                }
            }

            return result;
        }

        public List<UserDalModel> GetUserList()
        {
            List<UserDalModel> list = null;
            using (GalbeNexContext db = CreateDbContext())
            {
                // Keeps only user-type entries whose user is not deleted; entries that point at
                // missing users drop out of the inner join.
                var query = from q in db.OfficeCopyWatchList
                            join u in db.User
                            on q.ListContent_Id equals u.Id
                            where u.IsDelete == (int)DataStatus.Normal && q.ListContentType == (int)ListContentType.User
                            select new { u.Id, u.Account, u.Name };

                // The anonymous rows are materialized first and then mapped to the model in
                // memory.
                list = query.ToList().Select(q =>
                {
                    return new UserDalModel()
                    {
                        Id = q.Id,
                        Account = q.Account,
                        Name = q.Name
                    };
                }).ToList();
            }
            return list;
        }

        public List<DepartmentDalModel> GetDepartmentList()
        {
            List<DepartmentDalModel> list = null;
            using (GalbeNexContext db = CreateDbContext())
            {
                // Same join and in-memory mapping as GetUserList, applied to departments and the
                // department content type.
                var query = from q in db.OfficeCopyWatchList
                            join d in db.Department
                            on q.ListContent_Id equals d.Id
                            where d.IsDelete == (int)DataStatus.Normal && q.ListContentType == (int)ListContentType.Department
                            select new { d.Id, d.Name };

                list = query.ToList().Select(q =>
                {
                    return new DepartmentDalModel()
                    {
                        Id = q.Id,
                        Name = q.Name
                    };
                }).ToList();
            }
            return list;
        }
    }
}
