/*
 * Reads and writes card machine records through the Entity Framework context, with a cache in the
 * ParamData cache database in front of the lookups. Each machine has two cache entries: the full
 * model keyed by id, and the id keyed by serial number. A serial lookup therefore resolves to an
 * id first and then to the model. Get fills both entries when it reads from the database, and
 * writes remove them so the next read reloads. When the context reports the IRIS database type,
 * null Address, Mac and Key values are replaced with empty strings before results are returned or
 * cached.
 */
using CSR.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public class CardMachineDal : BaseDal
    {
        /// <summary>
        /// Singleton reached through Instance; the private constructor stops other code from
        /// creating more instances.
        /// </summary>
        private CardMachineDal() { }
        public static readonly CardMachineDal Instance = new CardMachineDal();
        #region 缓存
        /// <summary>
        /// Drops only the cached model for one id; the separate serial-number-to-id entry is
        /// cleared by RemoveCacheId.
        /// </summary>
        protected internal void RemoveCache(int id)
        {
            var db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "CardMachine", id);
            Cache.Remove(db, key);
        }

        /// <summary>
        /// Get treats a null result as a cache miss and falls through to the database.
        /// </summary>
        protected CardMachineDalModel GetCache(int id)
        {
            var db = GetCacheDb("ParamData");
            string key = GetCacheKeyFormat("ParamData", "CardMachine", id);
            return Cache.Get<CardMachineDalModel>(db, key);
        }

        /// <summary>
        /// Null models are skipped, so a lookup that finds no row leaves nothing in the cache.
        /// </summary>
        protected void SetCache(CardMachineDalModel m)
        {
            if (m != null)
            {
                var db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "CardMachine", m.Id);
                Cache.Set(db, key, m);
            }
        }

        protected internal void RemoveCacheId(string serialNo)
        {
            if (!string.IsNullOrEmpty(serialNo))
            {
                var db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "CardMachineId", serialNo);
                Cache.Remove(db, key);
            }
        }

        /// <summary>
        /// Returns 0 for a null or empty serial. GetId treats 0 as a miss, so a cached id is useful
        /// only if it is positive, which SetCacheId enforces.
        /// </summary>
        protected int GetCacheId(string serialNo)
        {
            int id = 0;
            if (!string.IsNullOrEmpty(serialNo))
            {
                var db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "CardMachineId", serialNo);
                id = Cache.Get<int>(db, key);
            }
            return id;
        }

        protected void SetCacheId(string serialNo, int id)
        {
            if (!string.IsNullOrEmpty(serialNo) && id > 0)
            {
                var db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "CardMachineId", serialNo);
                Cache.Set(db, key, id);
            }
        }

        #endregion

        /// <summary>
        /// Looks up the cache first. On a miss the row is projected straight into the model and
        /// normalised for IRIS before caching, so cached copies already carry empty strings. Both
        /// the id entry and the serial entry are then filled. Returns null when no row has that id,
        /// and caches nothing in that case.
        /// </summary>
        public CardMachineDalModel Get(int id)
        {
            CardMachineDalModel m = GetCache(id);
            if (m == null)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    m = db.CardMachine.Where(q => q.Id == id)
                        .Select(q => new CardMachineDalModel() { Id = q.Id, SerialNo = q.SerialNo, Address = q.Address, Mac = q.Mac, Key = q.Key, PrinterInfoId = q.PrinterInfo_Id })
                        .FirstOrDefault();
                    if (m != null)
                    {
                        if (db.DatabaseType == Enums.DatabaseType.IRIS)
                        {
                            if (m.Address == null)
                            {
                                m.Address = "";
                            }
                            if (m.Mac == null)
                            {
                                m.Mac = "";
                            }
                            if (m.Key == null)
                            {
                                m.Key = "";
                            }
                        }
                        SetCache(m);
                        SetCacheId(m.SerialNo, m.Id);
                    }
                }
            }
            return m;
        }

        /// <summary>
        /// Resolves a serial number to an id through the cache, then the database. Returns 0 when
        /// no machine has that serial. A 0 result is not cached, so repeated misses query the
        /// database each time.
        /// </summary>
        public int GetId(string serialNo)
        {
            int id = GetCacheId(serialNo);
            if (id == 0)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    id = db.CardMachine.Where(q => q.SerialNo == serialNo).Select(q => q.Id).FirstOrDefault();
                    if (id > 0)
                    {
                        SetCacheId(serialNo, id);
                    }
                }
            }
            return id;
        }

        /// <summary>
        /// Works in two cached steps: serial to id through GetId, then id to model through
        /// Get(int). Returns null when the serial is unknown.
        /// </summary>
        public CardMachineDalModel Get(string serialNo)
        {
            CardMachineDalModel m = null;
            int id = GetId(serialNo);
            if (id > 0)
            {
                m = Get(id);
            }
            return m;
        }

        /// <summary>
        /// Builds one page of machines straight from the database, without using the cache.
        /// </summary>
        public PageDataDalModel<CardMachineDalModel> GetPageList(CardMachinePageParamDalModel vm)
        {
            PageDataDalModel<CardMachineDalModel> pageData = new PageDataDalModel<CardMachineDalModel>();
            pageData.PageIndex = vm.PageIndex;
            pageData.PageSize = vm.PageSize;
            using (GalbeNexContext db = CreateDbContext())
            {
                var query = db.CardMachine
                     .Select(q => new CardMachineDalModel() { Id = q.Id, SerialNo = q.SerialNo, Address = q.Address, Mac = q.Mac, Key = q.Key, PrinterInfoId = q.PrinterInfo_Id });
                // The keyword matches as a substring of Address, SerialNo or Mac; a null or empty
                // keyword applies no filter.
                if (!string.IsNullOrEmpty(vm.Keyword))
                {
                    query = query.Where(q => q.Address.Contains(vm.Keyword) || q.SerialNo.Contains(vm.Keyword) || q.Mac.Contains(vm.Keyword));
                }
                // Counted before ordering and paging, so TotalCount is the total of filtered rows,
                // not the page size.
                pageData.TotalCount = query.Count();
                switch (vm.OrderBy)
                {
                    case "SerialNo":
                        query = vm.IsDesc ? query.OrderByDescending(q => q.SerialNo) : query.OrderBy(q => q.SerialNo);
                        break;
                    case "Address":
                        query = vm.IsDesc ? query.OrderByDescending(q => q.Address) : query.OrderBy(q => q.Address);
                        break;
                    case "Mac":
                        query = vm.IsDesc ? query.OrderByDescending(q => q.Mac) : query.OrderBy(q => q.Mac);
                        break;
                    // An unrecognised or null OrderBy falls back to ascending Id and ignores
                    // IsDesc.
                    default:
                        query = query.OrderBy(q => q.Id);
                        break;
                }
                // Pages are 1-based. PageIndex 3 with PageSize 20 skips 40 rows and takes rows 41
                // to 60; a PageIndex of 1 or less skips nothing.
                if (vm.PageIndex > 1)
                {
                    query = query.Skip((vm.PageIndex - 1) * vm.PageSize);
                }
                query = query.Take(vm.PageSize);
                pageData.Data = query.ToList();
                // Applied after ToList, so the empty-string replacement happens in memory on the
                // returned models, matching what Get does.
                if (db.DatabaseType == Enums.DatabaseType.IRIS)
                {
                    pageData.Data.ForEach(m =>
                    {
                        if (m.Address == null)
                        {
                            m.Address = "";
                        }
                        if (m.Mac == null)
                        {
                            m.Mac = "";
                        }
                        if (m.Key == null)
                        {
                            m.Key = "";
                        }
                    });
                }
            }
            return pageData;
        }

        /// <summary>
        /// Returns every machine that has no printer assigned, plus the machine with the given id
        /// even if it already has one. Reads the database directly, not the cache.
        /// </summary>
        public List<CardMachineDalModel> GetSelectList(int id)
        {
            List<CardMachineDalModel> m = null;
            using (GalbeNexContext db = CreateDbContext())
            {
                m = db.CardMachine.Where(q => q.Id == id || q.PrinterInfo_Id == null)
                        .Select(q => new CardMachineDalModel() { Id = q.Id, SerialNo = q.SerialNo, Address = q.Address, Mac = q.Mac, Key = q.Key, PrinterInfoId = q.PrinterInfo_Id }).ToList();

                if (db.DatabaseType == Enums.DatabaseType.IRIS)
                {
                    m.ForEach(q =>
                    {
                        if (q.Address == null)
                        {
                            q.Address = "";
                        }
                        if (q.Mac == null)
                        {
                            q.Mac = "";
                        }
                        if (q.Key == null)
                        {
                            q.Key = "";
                        }
                    });
                }
            }
            return m;
        }

        /// <summary>
        /// Upserts by SerialNo, not by dalModel.Id. An existing machine with that serial gets
        /// Address, Mac and Key overwritten and keeps its PrinterInfo_Id. Otherwise a new row is
        /// inserted and its generated id is written back to dalModel.Id. Returns the row count
        /// reported by SaveChanges.
        /// </summary>
        public int AddOrUpdate(CardMachineDalModel dalModel)
        {
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                // Turned on so that SaveChanges detects the plain property assignments made below
                // on the tracked entity.
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    CardMachine m = db.CardMachine.Where(q => q.SerialNo == dalModel.SerialNo).FirstOrDefault();
                    if (m != null)
                    {
                        m.Address = dalModel.Address;
                        m.Mac = dalModel.Mac;
                        m.Key = dalModel.Key;
                        count += db.SaveChanges();
                        // The serial-to-id entry stays valid because this branch never changes the
                        // serial number.
                        RemoveCache(m.Id);
                    }
                    else
                    {
                        m = new CardMachine() { SerialNo = dalModel.SerialNo, Address = dalModel.Address, Mac = dalModel.Mac, Key = dalModel.Key };
                        db.CardMachine.Add(m);
                        count += db.SaveChanges();
                        dalModel.Id = m.Id;

                    }
                    db.Commit();
                }
            }
            return count;
        }

        /// <summary>
        /// Runs on the caller's context and inside the caller's transaction; it neither begins nor
        /// commits one. A null printerInfoId clears the machine's printer link. Returns 0 when the
        /// id is not found, and clears the cached model only when a row was saved.
        /// </summary>
        protected internal int UpdatePrinterId(int id, int? printerInfoId, GalbeNexContext db)
        {
            int count = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            {
                CardMachine m = db.CardMachine.Where(q => q.Id == id).FirstOrDefault();
                if (m != null)
                {
                    m.PrinterInfo_Id = printerInfoId;
                    count += db.SaveChanges();
                    if (count > 0)
                    {
                        RemoveCache(id);
                    }
                }
            }
            return count;
        }

        public int Delete(int id)
        {
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    CardMachine m = db.CardMachine.Where(q => q.Id == id).FirstOrDefault();
                    if (m != null)
                    {
                        db.Entry(m).State = System.Data.Entity.EntityState.Deleted;
                        count += db.SaveChanges();
                        // The printer link is read from the entity loaded before deletion. The
                        // printer and binding-card cleanup calls use the same context, so they are
                        // committed together with the delete.
                        if (m.PrinterInfo_Id.HasValue)
                        {
                            PrinterInfoDal.Instance.DeleteCardMachine(m.PrinterInfo_Id.Value, db);
                        }
                        NoBindingCardDal.Instance.DeleteCardMachine(id, db);
                        db.Commit();
                        // Both cache entries are cleared only after Commit. The returned count
                        // covers only the card machine row, not rows changed by the two cleanup
                        // calls. When the id is not found, nothing is committed and 0 is returned.
                        RemoveCache(id);
                        RemoveCacheId(m.SerialNo);
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Counts rows in the database on every call, with no caching.
        /// </summary>
        public int GetCount()
        {
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                count = db.CardMachine.Count();
            }
            return count;
        }

    }
}
