/*
 * Keeps the card numbers bound to each user in the UserCard table, and caches single-card lookups
 * under the lowercased card number. Get reads the cache first, falls back to the database and
 * caches any row it finds. The write methods work on a context the caller supplies, save after
 * each change and drop the cache entry of each deleted card. Cards taken from a user are passed to
 * NoBindingCardDal.AddOrUpdateList, and the numbers in a new binding list are passed to
 * NoBindingCardDal.Delete, all in the same context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 用于存储用户交通卡的记录卡号,与用户绑定的卡号只能有一个存在用户该表中
    /// </summary>
    public class UserCardDal : BaseDal
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        private UserCardDal() { }

        /// <summary>
        /// 获取单例,用于减少对象释放带来的性能的损耗
        /// </summary>
        public static readonly UserCardDal Instance = new UserCardDal();

        /// <summary>
        /// 移除缓存
        /// </summary>
        /// <param name="cardNo">卡号</param>
        internal void RemoveCache(string cardNo)
        {
            long db = GetCacheDb("ParamData");
            // The key is built exactly as in GetCache and SetCache, with the number lowercased, so
            // this removes the entry SetCache wrote whatever case cardNo has.
            string key = GetCacheKeyFormat("ParamData", "UserCard", cardNo.ToLower());

            Cache.Remove(db, key);
        }

        /// <summary>
        /// 获取缓存
        /// </summary>
        /// <param name="cardNo">卡号</param>
        private UserCardDalModel GetCache(string cardNo)
        {
            UserCardDalModel m = null;
            // A null or empty number skips the cache and returns null, so Get always queries the
            // database for it.
            if (!string.IsNullOrEmpty(cardNo))
            {
                long db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "UserCard", cardNo.ToLower());
                m = Cache.Get<UserCardDalModel>(db, key);
            }

            return m;
        }

        /// <summary>
        /// 设置值到缓存
        /// </summary>
        /// <param name="dalModel">需要缓存的对象</param>
        private void SetCache(UserCardDalModel dalModel)
        {
            if (dalModel != null && !string.IsNullOrEmpty(dalModel.CardNo))
            {
                long db = GetCacheDb("ParamData");
                string key = GetCacheKeyFormat("ParamData", "UserCard", dalModel.CardNo.ToLower());
                Cache.Set(db, key, dalModel);
            }
        }

        /// <summary>
        /// 获取用户对应的卡号对象
        /// </summary>
        /// <param name="cardNo">卡号</param>
        /// <returns></returns>
        public UserCardDalModel Get(string cardNo)
        {
            // Null becomes empty and the number is lowercased before the cache lookup, so "AB12"
            // and "ab12" share one cache entry.
            cardNo = (cardNo ?? "").ToLower();
            var m = GetCache(cardNo);
            if (m == null)
            {
                using (var db = CreateDbContext())
                {
                    // On a LanvivanShop database an empty number is queried as a single space
                    // instead.
                    if (db.DatabaseType == DatabaseType.LanvivanShop && string.IsNullOrEmpty(cardNo))
                    {
                        cardNo = " ";
                    }
                    m = db.UserCard.Where(q => q.CardNo == cardNo).Select(q => new UserCardDalModel { Id = q.Id, UserId = q.User_Id, CardNo = q.CardNo }).FirstOrDefault();
                }

                // Misses are not cached, so a number with no row queries the database on every
                // call.
                if (m != null)
                {
                    SetCache(m);
                }
            }
            return m;
        }

        /// <summary>
        /// 添加或者修改
        /// </summary>
        /// <param name="userId">用户编号</param>
        /// <param name="cardNos">卡号列表用;分割</param>
        /// <param name="db">数据库连接对象</param>
        internal int AddOrUpdate(int userId, string cardNos, GalbeNexContext db)
        {
            int result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var list = db.UserCard.Where(q => q.User_Id == userId).ToList();
            //需要添加或者删除的对象
            var cardNoList = cardNos.Split(';');
            //需要删除的对象
            var inUserList = new List<UserCard>();
            //需要添加的对象
            var inNoUserList = new List<string>();
            // Rows of this user whose number is absent from the list are collected for deletion.
            // For example, stored A and B with cardNos "B;C;" delete A, add C, keep B, and skip
            // the trailing empty entry when adding.
            foreach (var dbCard in list)
            {
                if (!cardNoList.Contains(dbCard.CardNo))
                {
                    inUserList.Add(dbCard);
                }
            }
            foreach (var cardNo in cardNoList)
            {
                if (string.IsNullOrEmpty(cardNo))
                {
                    continue;
                }
                if (list.Find(q => q.CardNo == cardNo) == null)
                {
                    inNoUserList.Add(cardNo);
                }
            }
            foreach (var card in inUserList)
            {
                // Each delete and each add is saved on its own, and result sums the counts
                // SaveChanges returns.
                db.Entry(card).State = System.Data.Entity.EntityState.Deleted;
                //此处需要先保存不然修改了多个又重新绑定夏季方式会出很多
                result += db.SaveChanges();
                // The cache entry is removed only after the delete has been saved.
                RemoveCache(card.CardNo);
            }
            foreach (var cardNo in inNoUserList)
            {
                var cardTemp = new UserCard
                {
                    User_Id = userId,
                    CardNo = cardNo
                };
                db.UserCard.Add(cardTemp);
                result += db.SaveChanges();
            }
            //处理需要删除和添加的到未绑定卡表
            NoBindingCardDal.Instance.Delete(cardNoList, db);
            NoBindingCardDal.Instance.AddOrUpdateList(inUserList.Select(q => q.CardNo).ToList(), db);
            return result;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="userId">用户编号</param>
        /// <param name="db">数据库连接对象</param>
        internal int Delete(int userId, GalbeNexContext db)
        {
            int result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            // Every card of the user is deleted and uncached. A user with no cards returns 0 and
            // passes an empty list on.
            var list = db.UserCard.Where(q => q.User_Id == userId).ToList();
            foreach (var card in list)
            {
                db.Entry(card).State = System.Data.Entity.EntityState.Deleted;
                //此处需要先保存不然修改了多个又重新绑定夏季方式会出很多
                result += db.SaveChanges();
                RemoveCache(card.CardNo);
            }
            // All numbers just removed from the user are handed to the unbound-card table in the
            // same context.
            NoBindingCardDal.Instance.AddOrUpdateList(list.Select(q => q.CardNo).ToList(), db);
            return result;
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="cardNo">卡号</param>
        /// <param name="db">数据库连接对象</param>
        /// <param name="userId">传出该卡对应的用户</param>
        internal int Delete(string cardNo, GalbeNexContext db, out int userId)
        {
            userId = 0;
            int result = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            // Only the first row with this number is removed. When none exists, result and userId
            // both stay 0.
            var m = db.UserCard.Where(q => q.CardNo == cardNo).FirstOrDefault();
            if (m != null)
            {
                db.Entry(m).State = System.Data.Entity.EntityState.Deleted;
                //此处需要先保存不然修改了多个又重新绑定夏季方式会出很多
                result = db.SaveChanges();
                RemoveCache(m.CardNo);
                // The owner is taken from the deleted row so the caller knows whose binding was
                // removed.
                userId = m.User_Id;
            }
            return result;
        }
    }
}
