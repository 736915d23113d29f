/*
 * Manages card parse rules, which are soft-deleted by setting IsDelete rather than removed. The
 * list of all non-deleted rules is cached as one entry in the SystemData cache database, and
 * single-rule lookups search that cached list in memory. Each write path that saves rows clears
 * the whole entry, so the next GetList reloads it. The Add and Update overloads that take a
 * context let a caller run them inside its own transaction. Their public overloads open a context
 * and transaction and commit only when rows were saved.
 */
using CSR.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public class CardParseDal : BaseDal
    {
        private CardParseDal() { }
        public static readonly CardParseDal Instance = new CardParseDal();

        #region 缓存
        /// <summary>
        /// One key covers the whole list, so any change invalidates all rules at once.
        /// </summary>
        protected internal void RemoveCache()
        {
            var db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "CardParse");
            Cache.Remove(db, key);
        }

        protected List<CardParseDalModel> GetCache()
        {
            var db = GetCacheDb("SystemData");
            string key = GetCacheKey("SystemData", "CardParse");
            return Cache.Get<List<CardParseDalModel>>(db, key);
        }

        /// <summary>
        /// A null list is not stored; an empty list loaded from the database is stored.
        /// </summary>
        protected void SetCache(List<CardParseDalModel> list)
        {
            if (list != null)
            {
                var db = GetCacheDb("SystemData");
                string key = GetCacheKey("SystemData", "CardParse");
                Cache.Set(db, key, list);
            }
        }
        #endregion

        /// <summary>
        /// On a cache miss, loads only non-deleted rules and caches the result, even when it is
        /// empty.
        /// </summary>
        public List<CardParseDalModel> GetList()
        {
            List<CardParseDalModel> list = GetCache();
            if (list == null)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    list = db.CardParse
                        .Where(q => q.IsDelete == (int)DataStatus.Normal)
                        .Select(q => new CardParseDalModel() { Id = q.Id, Name = q.Name, CardType = q.CardType, ParseFunc = q.ParseFunc, SubstringIndex = q.SubstringIndex, Substringlength = q.Substringlength })
                        .ToList();
                }
                SetCache(list);
            }
            return list;
        }

        /// <summary>
        /// Searches the cached list in memory, so a deleted rule and an unknown id both give null.
        /// </summary>
        public CardParseDalModel Get(int id)
        {
            return GetList().Find(q => q.Id == id);
        }

        /// <summary>
        /// Reads the database directly, bypassing the cache, and returns only non-deleted rules.
        /// </summary>
        public PageDataDalModel<CardParseInfoDalModel> GetPageList(CardParsePageParamDalModel paramModel)
        {
            PageDataDalModel<CardParseInfoDalModel> pageData = new PageDataDalModel<CardParseInfoDalModel>();
            pageData.PageIndex = paramModel.PageIndex;
            pageData.PageSize = paramModel.PageSize;
            using (GalbeNexContext db = CreateDbContext())
            {
                var query = db.CardParse.Where(q => q.IsDelete == (int)DataStatus.Normal)
                    .Select(q => new CardParseInfoDalModel() { Id = q.Id, Name = q.Name, CardType = q.CardType, ParseFunc = q.ParseFunc, SubstringIndex = q.SubstringIndex, Substringlength = q.Substringlength });

                // A null, zero or negative CardType applies no type filter.
                if (paramModel.CardType.HasValue)
                {
                    if (paramModel.CardType.Value > 0)
                    {
                        query = query.Where(q => q.CardType == paramModel.CardType.Value);
                    }
                }

                if (!string.IsNullOrEmpty(paramModel.Keyword))
                {
                    query = query.Where(q => q.Name.Contains(paramModel.Keyword));
                }
                // Counted before ordering and paging, so TotalCount is the total of filtered rows.
                pageData.TotalCount = query.Count();
                switch (paramModel.OrderBy)
                {
                    case "Name":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Name) : query.OrderBy(q => q.Name);
                        break;
                    // Any other OrderBy, including null, sorts by Id descending and ignores
                    // IsDesc, so the highest ids come first.
                    default:
                        query = query.OrderByDescending(q => q.Id);
                        break;
                }
                // Pages are 1-based. PageIndex 2 with PageSize 10 skips 10 rows and takes the next
                // 10.
                if (paramModel.PageIndex > 1)
                {
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                query = query.Take(paramModel.PageSize);
                pageData.Data = query.ToList();
            }
            return pageData;
        }


        /// <summary>
        /// Soft-deletes each listed id within one transaction. Ids that are missing or already
        /// deleted are skipped and not counted. Returns the number of rules marked, not the
        /// SaveChanges total.
        /// </summary>
        public int Delete(List<int> id)
        {
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    db.Configuration.AutoDetectChangesEnabled = true;
                    foreach (int item in id)
                    {
                        CardParse p = db.CardParse.Where(q => q.Id == item && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                        if (p != null)
                        {
                            p.IsDelete = (int)DataStatus.Delete;
                            count++;
                            // Saves in batches of five. With seven matches, the first five are
                            // saved here and the last two by the SaveChanges after the loop.
                            if ((count % 5) == 0)
                            {
                                db.SaveChanges();
                            }
                        }
                    }
                    db.SaveChanges();
                    db.Commit();
                    // The cache is cleared after Commit, and only when at least one rule was
                    // marked.
                    if (count > 0)
                    {
                        RemoveCache();
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Commits only when the inner Add saved a row; otherwise Commit is skipped.
        /// </summary>
        public int Add(CardParseDalModel dalModel)
        {
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    count = Add(dalModel, db);
                    if (count > 0)
                    {
                        db.Commit();
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// New rules always start as Normal, and the generated id is written back to dalModel.Id
        /// after SaveChanges. The cache is cleared here, before the caller commits.
        /// </summary>
        protected internal int Add(CardParseDalModel dalModel, GalbeNexContext db)
        {
            CardParse cp = new CardParse()
            {
                Name = dalModel.Name,
                CardType = dalModel.CardType,
                ParseFunc = dalModel.ParseFunc,
                SubstringIndex = dalModel.SubstringIndex,
                Substringlength = dalModel.Substringlength,
                IsDelete = (int)DataStatus.Normal
            };
            db.CardParse.Add(cp);
            int count = db.SaveChanges();
            dalModel.Id = cp.Id;
            if (count > 0)
            {
                RemoveCache();
            }
            return count;
        }

        /// <summary>
        /// Only a non-deleted rule can be updated. Returns 0 when the id is missing or deleted, and
        /// IsDelete is left unchanged. Runs on the caller's context without a transaction of its
        /// own.
        /// </summary>
        protected internal int Update(CardParseDalModel dalModel, GalbeNexContext db)
        {
            int count = 0;
            // Needed so that SaveChanges detects the property assignments on the tracked entity.
            db.Configuration.AutoDetectChangesEnabled = true;
            {
                CardParse p = db.CardParse.Where(q => q.Id == dalModel.Id && q.IsDelete == (int)DataStatus.Normal).FirstOrDefault();
                if (p != null)
                {
                    p.CardType = dalModel.CardType;
                    p.Name = dalModel.Name;
                    p.ParseFunc = dalModel.ParseFunc;
                    p.SubstringIndex = dalModel.SubstringIndex;
                    p.Substringlength = dalModel.Substringlength;
                    count = db.SaveChanges();
                    if (count > 0)
                    {
                        RemoveCache();
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Commits only when Update saved a row, so a missing or deleted id commits nothing.
        /// </summary>
        public int Update(CardParseDalModel dalModel)
        {
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    count = Update(dalModel, db);
                    if (count > 0)
                    {
                        db.Commit();
                    }
                }
            }
            return count;
        }
    }
}
