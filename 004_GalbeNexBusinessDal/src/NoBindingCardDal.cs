/*
 * Keeps the table of card numbers that are not bound to a card machine, together with one shared
 * cache entry under the SystemData group. Reads go through GetList, which returns the cached list
 * when an entry exists and otherwise queries the table newest first. The add, update and delete
 * methods that save through a context remove that cache entry whenever SaveChanges reports a
 * change. The public AddOrUpdate and Delete lowercase card numbers before matching them. The
 * overloads that take a GalbeNexContext run inside the caller's context and leave the commit to
 * the caller.
 */
using CSR.Entity;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public class NoBindingCardDal : BaseDal
    {
        /// <summary>
        /// Single shared instance; the private constructor below keeps callers from creating
        /// others.
        /// </summary>
        public static readonly NoBindingCardDal Instance = new NoBindingCardDal();

        private NoBindingCardDal()
        {
        }

        #region 缓存

        /// <summary>
        /// Uses the same SystemData database and NoBindingCard key as GetCache and SetCache, so
        /// removing the entry here makes the next GetList read the table.
        /// </summary>
        internal void RemoveCache()
        {
            long database = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "NoBindingCard");
            Cache.Remove(database, key);
        }

        private List<NoBindingCardDalModel> GetCache()
        {
            long database = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "NoBindingCard");
            return Cache.Get<List<NoBindingCardDalModel>>(database, key);
        }

        private void SetCache(List<NoBindingCardDalModel> list)
        {
            // A null list is not stored, so a miss stays a miss.
            if (list != null)
            {
                long database = GetCacheDb("SystemData");
                string key = GetCacheKey("SystemData", "NoBindingCard");
                Cache.Set(database, key, list);
            }
        }

        #endregion 缓存

        public List<NoBindingCardDalModel> GetList()
        {
            // A null from the cache means there is no entry, and that leads to the database read
            // below.
            List<NoBindingCardDalModel> list = GetCache();
            if (list == null)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    // Rows come newest UpdateTime first, and the projection runs in the query, so
                    // only the mapped columns are read.
                    list = db.NoBindingCard
                        .OrderByDescending(q => q.UpdateTime)
                        .Select(q => new NoBindingCardDalModel()
                        {
                            Id = q.Id,
                            CardMachineId = q.CardMachine_Id,
                            CardNo = q.CardNo,
                            CardMachineSerialNo = q.CardMachineSerialNo,
                            CardMachineAddress = q.CardMachineAddress,
                            UpdateTime = q.UpdateTime,
                        }).ToList();

                    // For the ImpalaSql database type, null addresses are replaced by empty
                    // strings, so callers get "" rather than null.
                    if (db.DatabaseType == DatabaseType.ImpalaSql)
                    {
                        list.ForEach((item) =>
                        {
                            if (item.CardMachineAddress == null)
                            {
                                item.CardMachineAddress = "";
                            }
                        });
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the SaveChanges count, or 0 without touching the database when sourceCardNo is
        /// null or empty. The row is matched by either the new card number or sourceCardNo. So
        /// renaming to "cd" with sourceCardNo "AB" finds the "ab" row and rewrites its CardNo to
        /// "cd". When both numbers match different rows, FirstOrDefault takes one of them.
        /// </summary>
        public int AddOrUpdate(NoBindingCardDalModel dalModel, string sourceCardNo)
        {
            int result = 0;
            if (string.IsNullOrEmpty(sourceCardNo))
            {
                return result;
            }
            sourceCardNo = sourceCardNo.ToLower();
            // A null CardNo becomes an empty string, so the stored value is never null.
            dalModel.CardNo = (dalModel.CardNo ?? "").ToLower();

            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    NoBindingCard entity = null;
                    entity = db.NoBindingCard.Where(q => q.CardNo == dalModel.CardNo || q.CardNo == sourceCardNo).FirstOrDefault();

                    if (entity == null)
                    {
                        entity = new NoBindingCard();
                    }

                    entity.CardMachine_Id = dalModel.CardMachineId;
                    entity.CardMachineSerialNo = dalModel.CardMachineSerialNo;
                    entity.CardMachineAddress = dalModel.CardMachineAddress;
                    entity.CardNo = dalModel.CardNo;
                    entity.UpdateTime = DateTime.Now;

                    // An Id of 0 marks a new entity that is not yet inserted. A row that was found
                    // keeps its Id and is saved through change tracking, which is turned on above.
                    if (entity.Id == 0)
                    {
                        db.NoBindingCard.Add(entity);
                    }

                    result = db.SaveChanges();

                    db.Commit();
                    // The generated Id and the timestamp are copied back to the caller's model
                    // once SaveChanges and the commit have run.
                    dalModel.Id = entity.Id;
                    dalModel.UpdateTime = entity.UpdateTime;
                    //获取最新的数据
                    if (result > 0)
                    {
                        RemoveCache();
                    }
                }
            }
            return result;
        }


        /// <summary>
        /// Inserts or refreshes one row per non-empty card number, using the caller's context, and
        /// neither opens nor commits a transaction. Each row is reset to machine 0 with an empty
        /// serial number and address, and is matched by the card number exactly as given. Each row
        /// is saved on its own, so res is the sum of the per-card SaveChanges counts.
        /// </summary>
        protected internal int AddOrUpdateList(List<string> cardList, GalbeNexContext db)
        {
            int res = 0;
            if (cardList != null && cardList.Count > 0)
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                foreach (string id in cardList)
                {
                    if (!string.IsNullOrEmpty(id))
                    {
                        NoBindingCard entity = db.NoBindingCard.Where(q => q.CardNo == id).FirstOrDefault();
                        if (entity == null)
                        {
                            entity = new NoBindingCard();
                        }

                        entity.CardMachine_Id = 0;
                        entity.CardMachineSerialNo = "";
                        entity.CardMachineAddress = "";
                        entity.CardNo = id;
                        entity.UpdateTime = DateTime.Now;

                        if (entity.Id == 0)
                        {
                            db.NoBindingCard.Add(entity);
                        }

                        res += db.SaveChanges();
                    }
                }

                if (res > 0)
                {
                    RemoveCache();
                }
            }

            return res;
        }

        /// <summary>
        /// Takes card numbers joined by ';' and lowercases them first. For example, "A1;B2" is
        /// split into "a1" and "b2", and both are removed in one transaction. A null input becomes
        /// "", which splits into a single empty number.
        /// </summary>
        public int Delete(string cardNos)
        {
            int result = 0;
            cardNos = (cardNos ?? "").ToLower();
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    result = Delete(cardNos.Split(';'), db);

                    db.Commit();
                }
            }
            return result;
        }

        internal int Delete(string[] cardNos, GalbeNexContext db)
        {
            int result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            foreach (string id in cardNos)
            {
                result += Delete(id, db);
            }

            return result;
        }

        /// <summary>
        /// Matches the card number exactly and saves at once, so through the array overload each
        /// removed row costs one SaveChanges and one cache removal.
        /// </summary>
        internal int Delete(string cardNo, GalbeNexContext db)
        {
            int result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var item = db.NoBindingCard.Where(q => q.CardNo == cardNo).FirstOrDefault();
            if (item != null)
            {
                db.Entry(item).State = EntityState.Deleted;
                result += db.SaveChanges();
            }

            if (result > 0)
            {
                RemoveCache();
            }

            return result;
        }

        /// <summary>
        /// Removes every row tied to the given machine id through the caller's context, saving
        /// after each row. The cache is cleared once at the end if anything was deleted.
        /// </summary>
        internal int DeleteCardMachine(int cardMachineId, GalbeNexContext db)
        {
            int result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var items = db.NoBindingCard.Where(q => q.CardMachine_Id == cardMachineId).ToList();
            foreach (var item in items)
            {
                db.Entry(item).State = EntityState.Deleted;
                result += db.SaveChanges();
            }

            if (result > 0)
            {
                RemoveCache();
            }

            return result;
        }


        public bool DeleteAll()
        {
            using (GalbeNexContext db = CreateDbContext())
            {
                // Deletes all rows with a single SQL statement that bypasses change tracking; the
                // table name is concatenated from GetColumn.
                db.Database.ExecuteSqlCommand("DELETE FROM " + db.GetColumn("NoBindingCard"));
                return true;
            }
        }

        public int GetCount()
        {
            // Counts through GetList, so when a cache entry exists it returns the size of the
            // cached list.
            return GetList().Count;
        }
    }
}
