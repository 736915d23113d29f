/*
 * Reads and writes user rows, and caches user models by id and user ids by account or card text in
 * the ParamData cache store. Most public methods open their own GalbeNexContext, usually inside a
 * transaction, and hand it to an internal overload, so other data classes can run the same writes
 * inside their own transaction. Every lookup filters on IsDelete equal to DataStatus.Normal, and
 * deleting only sets that flag. Most writers lowercase Email, Account and CardNo before they
 * compare or store them. Writers keep the semicolon-separated User.CardNo list in step with
 * UserCardDal, and drop the id-keyed cache entry so the next Get reloads from the database.
 */
using CSR.Cache;
using CSR.Common;
using CSR.Entity;
using CSR.Logs;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 用户
    /// </summary>
    public class UserDal : BaseDal
    {
        /// <summary>
        /// The single shared instance; the private constructor below stops any other instance from
        /// being created.
        /// </summary>
        public static readonly UserDal Instance = new UserDal();
        private UserDal()
        {

        }

        /// <summary>
        /// Builds the same key as GetCache and SetCache (ParamData store, User table, id). Every
        /// write to a user row must call this, or Get keeps serving the old model from the cache.
        /// </summary>
        internal void RemoveCache(int id)
        {
            long db = GetCacheDb(CacheDbNameEnum.ParamData.ToString());
            string key = GetCacheKeyFormat(CacheDbNameEnum.ParamData.ToString(), CacheTableNameEnum.User.ToString(), id);
            Cache.Remove(db, key);
        }

        /// <summary>
        /// Returns whatever the cache holds under the id key; Get treats null as a miss.
        /// </summary>
        private UserDalModel GetCache(int id)
        {
            long db = GetCacheDb(CacheDbNameEnum.ParamData.ToString());
            string key = GetCacheKeyFormat(CacheDbNameEnum.ParamData.ToString(), CacheTableNameEnum.User.ToString(), id);
            return Cache.Get<UserDalModel>(db, key);
        }

        private void SetCache(UserDalModel dalModel)
        {
            // A null model is skipped, so a failed lookup never puts an entry in the cache.
            if (dalModel != null)
            {
                long db = GetCacheDb(CacheDbNameEnum.ParamData.ToString());
                string key = GetCacheKeyFormat(CacheDbNameEnum.ParamData.ToString(), CacheTableNameEnum.User.ToString(), dalModel.Id);
                Cache.Set(db, key, dalModel);
            }
        }
        /// <summary>
        /// 获得
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public UserDalModel Get(int id)
        {
            // Only positive ids are looked up; zero or a negative id returns null without touching
            // the cache or the database.
            UserDalModel dalModel = null;
            if (id > 0)
            {
                // The cache is tried first; the database is queried only on a miss.
                dalModel = GetCache(id);
                if (dalModel == null)
                {
                    using (GalbeNexContext db = CreateDbContext())
                    {
                        // A soft-deleted user matches nothing here, so the result is null and
                        // nothing is cached for that id.
                        dalModel = db.User.Where(u => u.Id == id && u.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal)
                    .Select(u => new UserDalModel
                    {
                        Id = u.Id,
                        Account = u.Account,
                        Alias = u.Alias,
                        Password = u.Password,
                        Name = u.Name,
                        RoleId = u.Role_Id,
                        DepartmentId = u.Department_Id,
                        ColorAuth = u.ColorAuth,
                        PrintAuth = u.PrintAuth,
                        IsSystem = u.IsSystem,
                        Email = u.Email,
                        IsCopy = u.IsCopy,
                        IsColorCopy = u.IsColorCopy,
                        IsScan = u.IsScan
                    }).FirstOrDefault();
                        if (dalModel != null)
                        {
                            // On PostgreSQL a null Email or Password becomes an empty string
                            // before caching, so callers get "" rather than null from both
                            // sources.
                            if (db.DatabaseType == DatabaseType.PostgreSql)
                            {
                                if (dalModel.Email == null)
                                {
                                    dalModel.Email = "";
                                }
                                if (dalModel.Password == null)
                                {
                                    dalModel.Password = "";
                                }
                            }

                            // Both entries are written: the model by id, and the account-to-id
                            // mapping that GetId reads, so a later GetId for this account skips
                            // the database.
                            SetCache(dalModel);
                            SetIdCache(dalModel.Account, dalModel.Id);
                        }
                    }
                }
            }
            return dalModel;
        }

        /// <summary>
        /// Drops an entry from the UserId table. GetId stores card numbers there as well as
        /// accounts, so callers also pass card numbers here. A null or empty key is ignored.
        /// </summary>
        internal void RemoveIdCache(string account)
        {
            if (!string.IsNullOrEmpty(account))
            {
                long db = GetCacheDb(CacheDbNameEnum.ParamData.ToString());
                string key = GetCacheKeyFormat(CacheDbNameEnum.ParamData.ToString(), CacheTableNameEnum.UserId.ToString(), account);
                Cache.Remove(db, key);
            }
        }

        /// <summary>
        /// Returns 0 for a null or empty account; GetId reads a 0 from here as "not cached".
        /// </summary>
        private int GetIdCache(string account)
        {
            int id = 0;
            if (!string.IsNullOrEmpty(account))
            {
                long db = GetCacheDb(CacheDbNameEnum.ParamData.ToString());
                string key = GetCacheKeyFormat(CacheDbNameEnum.ParamData.ToString(), CacheTableNameEnum.UserId.ToString(), account);
                id = Cache.Get<int>(db, key);
            }
            return id;
        }

        /// <summary>
        /// Same lookup as GetIdCache, with the alias text as the key, in the UserId table; 0 when
        /// the alias is empty.
        /// </summary>
        private int GetIdAliasCache(string Alias)
        {
            int id = 0;
            if (!string.IsNullOrEmpty(Alias))
            {
                long db = GetCacheDb(CacheDbNameEnum.ParamData.ToString());
                string key = GetCacheKeyFormat(CacheDbNameEnum.ParamData.ToString(), CacheTableNameEnum.UserId.ToString(), Alias);
                id = Cache.Get<int>(db, key);
            }
            return id;
        }

        private void SetIdCache(string account, int id)
        {
            // Only a non-empty key with a positive id is stored, so a failed lookup (id 0) is
            // never cached and a user added later is still found.
            if (!string.IsNullOrEmpty(account) && id > 0)
            {
                long db = GetCacheDb(CacheDbNameEnum.ParamData.ToString());
                string key = GetCacheKeyFormat(CacheDbNameEnum.ParamData.ToString(), CacheTableNameEnum.UserId.ToString(), account);
                Cache.Set(db, key, id);
            }
        }

        private void SetIdAliasCache(string Alias, int id)
        {
            // Stores the alias-to-id pair under the UserIdAlias table; same empty and non-positive
            // guards as SetIdCache.
            if (!string.IsNullOrEmpty(Alias) && id > 0)
            {
                long db = GetCacheDb(CacheDbNameEnum.ParamData.ToString());
                string key = GetCacheKeyFormat(CacheDbNameEnum.ParamData.ToString(), CacheTableNameEnum.UserIdAlias.ToString(), Alias);
                Cache.Set(db, key, id);
            }
        }

        /// <summary>
        /// 获取Id
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        public int GetId(string account)
        {
            // Lowercased because the writers store accounts and card numbers in lowercase; null
            // becomes "", which the cache read turns into 0, so the database is queried.
            account = (account ?? "").ToLower();
            int id = GetIdCache(account);
            if (id == 0)
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    // An account match is tried first.
                    id = db.User.Where(q => q.Account == account && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal)
                        .Select(q => q.Id).FirstOrDefault();
                    // With no account match, the same text is tried as a card number through
                    // UserCard joined to non-deleted users. For example, "abc123" with no such
                    // account but a UserCard row for user 7 returns 7.
                    if (id == 0)
                    {
                        var ids = from usercard in db.UserCard
                                  join user in db.User on usercard.User_Id equals user.Id
                                  where user.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal && usercard.CardNo == account
                                  select user.Id;
                        // The count and the first id are two separate queries; when several users
                        // hold the card, the first row returned is used, with no ordering applied.
                        if (ids.Count() > 0)
                        {
                            id = ids.FirstOrDefault();
                        }
                    }
                }
                // The result is cached under the text looked up, whether it matched an account or
                // a card; an id of 0 is not cached.
                SetIdCache(account, id);
            }
            return id;
        }

        /// <summary>
        /// 获取Id
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetUserIdByName(string name)
        {
            // Null becomes ""; the name is compared as given (no lowercasing) and no cache is
            // used. Returns the first non-deleted match, or 0.
            name = name ?? "";
            int id = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                id = db.User.Where(q => q.Name == name && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal)
                    .Select(q => q.Id).FirstOrDefault();
            }
            return id;
        }

        /// <summary>
        /// 获取Id
        /// </summary>
        /// <param name="Alias"></param>
        /// <returns></returns>
        public int GetUserIdByAlias(string Alias)
        {
            // The alias is compared exactly as passed, with no cache; 0 when no non-deleted user
            // has it.
            int id = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                id = db.User.Where(q => q.Alias == Alias && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal)
                    .Select(q => q.Id).FirstOrDefault();
            }
            return id;
        }
        /// <summary>
        /// 查邮箱
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int GetEamilId(UserExistEamilDalModel dalModel)
        {
            // Returns how many non-deleted users hold the email, but only when the email is
            // non-empty and is not already the stored email of the user with dalModel.ID. For
            // example, user 5 keeping its own address gets 0; user 5 asking for an address held by
            // user 9 gets 1.
            int count = 0;
            // Lowercases the caller's model in place, matching how emails are stored.
            dalModel.Email = (dalModel.Email ?? "").ToLower();
            using (GalbeNexContext db = CreateDbContext())
            {
                var users = db.User.Where(q => q.Email == dalModel.Email && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal && q.Id == dalModel.ID).FirstOrDefault();
                if (!string.IsNullOrEmpty(dalModel.Email) && (users == null || users.Email != dalModel.Email))
                {
                    count = db.User.Where(q => q.Email == dalModel.Email && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
                    if (count > 0)
                    {
                        return count;
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="dalModel"></param>
        /// 
        /// <returns></returns>
        public int Add(UserDalModel dalModel, out UpdateUserMsg msg)
        {
            // Normalizes the caller's model before the internal Add, so the duplicate-account
            // check compares lowercase values. The commit also runs when msg reports a rejection;
            // the internal Add returns before writing anything in those cases.
            dalModel.Email = (dalModel.Email ?? "").ToLower();
            dalModel.Account = (dalModel.Account ?? "").ToLower();
            dalModel.CardNo = (dalModel.CardNo ?? "").ToLower();
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    count = Add(dalModel, db, out msg);
                    db.Commit();
                }
            }
            return count;
        }

        /// <summary>
        /// msg receives the user's account on success. When the user is missing or deleted, msg
        /// stays empty and 0 is returned.
        /// </summary>
        public int UpdateCardNo(int userId, string cardNo, out string msg)
        {
            msg = string.Empty;
            int count = 0;
            cardNo = (cardNo ?? "").ToLower();
            using (GalbeNexContext db = CreateDbContext())
            {
                // Turned on so SaveChanges detects the edits made to the loaded entity.
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var user = db.User.Where(q => q.Id == userId && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).FirstOrDefault();
                    if (user != null)
                    {
                        // Strips each of these cards from any other user first, so afterward only
                        // this user holds them; the cleaned list is what gets stored.
                        cardNo = CheckCardNo(cardNo, userId, db);
                        user.CardNo = cardNo;
                        msg = user.Account;
                        count = db.SaveChanges();
                        // The id cache is dropped and UserCard rows are rewritten inside the same
                        // transaction, before the commit.
                        RemoveCache(user.Id);
                        UserCardDal.Instance.AddOrUpdate(user.Id, cardNo, db);
                    }
                    // Runs whether or not the user was found.
                    db.Commit();
                }
            }
            return count;

        }

        /// <summary>
        /// 批量新增或修改（第一步登录）
        /// </summary>
        /// <param name="dalList"></param>
        public int BatchAddOrUpdate(List<UserDalModel> dalList)
        {
            // One context is shared, but each model gets its own transaction, so models committed
            // earlier stay committed if a later one throws. The result sums the rows saved for
            // each model.
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                foreach (UserDalModel dalModel in dalList)
                {
                    dalModel.Email = (dalModel.Email ?? "").ToLower();
                    dalModel.Account = (dalModel.Account ?? "").ToLower();
                    dalModel.CardNo = (dalModel.CardNo ?? "").ToLower();
                    using (db.BeginTransaction())
                    {
                        count += AddOrUpdate(dalModel, db);
                        db.Commit();
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// 批量新增或修改（WebApi）
        /// </summary>
        /// <param name="dalList"></param>
        public int BatchAddOrUpdate4WebApi(List<UserDalModel> dalList)
        {
            // Unlike BatchAddOrUpdate, Email is not normalized here; AddOrUpdate4WebApi leaves the
            // stored email alone when it is null.
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                foreach (UserDalModel dalModel in dalList)
                {
                    dalModel.Account = (dalModel.Account ?? "").ToLower();
                    dalModel.CardNo = (dalModel.CardNo ?? "").ToLower();
                    using (db.BeginTransaction())
                    {
                        count += AddOrUpdate4WebApi(dalModel, db);
                        db.Commit();
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="dalModel"></param>
        /// <param name="db"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        internal int Add(UserDalModel dalModel, GalbeNexContext db, out UpdateUserMsg msg)
        {
            // Checks run in order (duplicate account, role exists, alias unused when given,
            // department exists when given). The first failure sets msg and returns 0 before
            // anything is written.
            msg = UpdateUserMsg.完成;
            int count = 0;
            int num = db.User.Where(q => q.Account == dalModel.Account && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
            if (num > 0)
            {
                msg = UpdateUserMsg.用户账号重复;
                return count;
            }
            num = db.Role.Where(q => q.Id == dalModel.RoleId && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
            if (num == 0)
            {
                msg = UpdateUserMsg.用户角色不存在;
                return count;
            }
            //新加判断别名是否重复
            if (!string.IsNullOrEmpty(dalModel.Alias))
            {
                num = db.User.Where(q => q.Alias == dalModel.Alias && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
                if (num > 0)
                {
                    msg = UpdateUserMsg.用户别名已存在;
                    return count;
                }
            }
            if (dalModel.DepartmentId.HasValue)
            {
                num = db.Department.Where(q => q.Id == dalModel.DepartmentId.Value && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
                if (num == 0)
                {
                    msg = UpdateUserMsg.科目不存在;
                    return count;
                }
            }
            // CheckEmail blanks the email of any other user holding this address, and CheckCardNo
            // strips these cards from other users. Both save on the shared context right away;
            // userId 0 means no user is excluded.
            CheckEmail(dalModel.Email, 0, db);
            dalModel.CardNo = CheckCardNo(dalModel.CardNo ?? "", 0, db);
            // New users start with no money, as non-system and non-domain users, with DomainId 0;
            // a null password or card list is stored as "".
            User user = new User
            {
                Role_Id = dalModel.RoleId,
                Account = dalModel.Account,
                Alias = dalModel.Alias,
                Name = dalModel.Name,
                Password = dalModel.Password ?? string.Empty,
                Department_Id = dalModel.DepartmentId,
                CardNo = dalModel.CardNo ?? "",
                Email = dalModel.Email,
                ColorAuth = dalModel.ColorAuth,
                PrintAuth = dalModel.PrintAuth,
                Money = 0,
                IsSystem = (int)IsSystem.否,
                IsDelete = (int)GalbeNex.Business.Enums.DataStatus.Normal,
                IsDomain = (int)IsSystem.否,
                DomainId = 0,
                IsCopy = dalModel.IsCopy,
                IsScan = dalModel.IsScan,
                IsColorCopy = dalModel.IsColorCopy
            };
            db.User.Add(user);
            count = db.SaveChanges();
            // A save that writes no rows only sets the failure message; the steps below still run.
            if (count <= 0)
            {
                msg = UpdateUserMsg.操作失败;
            }
            // The database-generated id is available after SaveChanges and is copied back to the
            // caller's model.
            dalModel.Id = user.Id;
            //增加限额重置天
            UserAmountDal.Instance.AddUserLimitReset(user.Id, db);
            RemoveCache(dalModel.Id);
            UserCardDal.Instance.AddOrUpdate(user.Id, user.CardNo, db);
            return count;
        }
        /// <summary>
        /// 检查是否有与此卡号重复的，如果有，则把卡号里的这个卡号去掉
        /// </summary>
        /// <param name="cardNos"></param>
        /// <param name="userId"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        private string CheckCardNo(string cardNos, int userId, GalbeNexContext db)
        {
            // Returns the cleaned list and strips each card from the first other user holding it.
            // Example: "a;;b" for user 5, where user 9 has CardNo "a;c", sets user 9 to "c", syncs
            // its UserCard rows, drops the cache entry for "a", and returns "a;b". Empty input
            // comes back unchanged.
            if (string.IsNullOrEmpty(cardNos))
            {
                return cardNos;
            }
            string[] cards = cardNos.Split(';');
            cardNos = "";
            foreach (string card in cards)
            {
                if (!string.IsNullOrEmpty(card))
                {
                    var query = db.UserCard.Where(q => q.CardNo == card);
                    if (userId > 0)
                    {
                        // With a positive userId the user's own rows are excluded, so its own
                        // cards don't count as duplicates; userId 0 (a new user) checks every
                        // holder.
                        query = query.Where(q => q.User_Id != userId);
                    }
                    var ids = query.Select(q => q.User_Id).ToList();
                    if (ids.Count > 0)
                    {
                        // Only the first holder found is stripped of the card.
                        int userIdc = ids[0];
                        // GetId may have cached this card text as pointing to the old holder, so
                        // that entry is dropped.
                        RemoveIdCache(card);
                        db.Configuration.AutoDetectChangesEnabled = true;
                        var user = db.User.Where(q => q.Id == userIdc).FirstOrDefault();
                        if (user != null)
                        {
                            // Rebuilds the holder's list without this card, dropping empty
                            // segments; the trailing separator is trimmed below.
                            string[] cardSource = user.CardNo.Split(';');
                            user.CardNo = "";
                            foreach (string cardS in cardSource)
                            {
                                if (!string.IsNullOrEmpty(cardS) && cardS != card)
                                {
                                    user.CardNo += cardS + ";";
                                }
                            }
                            user.CardNo = user.CardNo.Trim(';');
                            // Saves the holder right away, so the holder's change is written
                            // before the caller's own SaveChanges.
                            db.SaveChanges();
                            UserCardDal.Instance.AddOrUpdate(user.Id, user.CardNo, db);
                        }
                    }
                    // Non-empty cards are kept whether or not they were taken from someone; empty
                    // segments from ";;" or edge separators disappear.
                    cardNos += card + ";";
                }
            }
            cardNos = cardNos.Trim(';');
            return cardNos;
        }

        /// <summary>
        /// A null or empty email is ignored. Otherwise the first user with this address, other than
        /// userId when it is positive, has its email blanked and saved at once. The query has no
        /// IsDelete filter, so deleted rows match too.
        /// </summary>
        private void CheckEmail(string email, int userId, GalbeNexContext db)
        {
            if (string.IsNullOrEmpty(email))
            {
                return;
            }
            db.Configuration.AutoDetectChangesEnabled = true;
            var query = db.User.Where(q => q.Email == email);
            if (userId > 0)
            {
                query = query.Where(q => q.Id != userId);
            }
            var user = query.FirstOrDefault();
            if (user != null)
            {
                user.Email = "";
                db.SaveChanges();
            }
        }
        /// <summary>
        /// 新增或修改（自动同行数据）
        /// </summary>
        /// <param name="dalModel"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        internal int AddOrUpdate(UserDalModel dalModel, GalbeNexContext db)
        {
            // Rejects silently: an unknown role or department returns 0 with no message and no
            // write.
            int count = 0;
            int num = db.Role.Where(q => q.Id == dalModel.RoleId && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
            if (num == 0)
            {
                return count;
            }
            if (dalModel.DepartmentId.HasValue)
            {
                num = db.Department.Where(q => q.Id == dalModel.DepartmentId.Value && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
                if (num == 0)
                {
                    return count;
                }
            }
            db.Configuration.AutoDetectChangesEnabled = true;
            // Matches an existing user by account, which the caller has lowercased. With no match,
            // a new entity is built with the account as its name, empty password, card list and
            // email, and copy and scan allowed.
            var user = db.User.Where(q => q.Account == dalModel.Account && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).FirstOrDefault();
            if (user == null)
            {
                user = new User
                {
                    Role_Id = dalModel.RoleId,
                    Account = dalModel.Account,
                    Name = dalModel.Account,
                    Password = string.Empty,
                    Department_Id = null,
                    CardNo = string.Empty,
                    Email = string.Empty,
                    Money = 0,
                    IsSystem = (int)IsSystem.否,
                    IsDelete = (int)GalbeNex.Business.Enums.DataStatus.Normal,
                    Alias = dalModel.Alias,
                    IsDomain = (int)IsSystem.否,
                    DomainId = 0,
                    IsColorCopy = (int)CCopyAuth.Normal,
                    IsCopy = (int)PermissionsType.可以,
                    IsScan = (int)PermissionsType.可以
                };
            }
            // For a new entity Id is still 0, so no user is excluded when the email is cleared
            // from others.
            CheckEmail(dalModel.Email, user.Id, db);
            // Name and password are overwritten only when non-blank, so a sync that sends no
            // password keeps the stored one.
            if (!string.IsNullOrWhiteSpace(dalModel.Name))
            {
                user.Name = dalModel.Name;
            }
            if (!string.IsNullOrWhiteSpace(dalModel.Password))
            {
                user.Password = dalModel.Password;
            }
            // System users keep their current role.
            if (user.IsSystem != (int)IsSystem.是)
            {
                user.Role_Id = dalModel.RoleId;
            }
            // The remaining fields are overwritten unconditionally: a null DepartmentId clears the
            // department and an empty Email clears the address.
            user.Department_Id = dalModel.DepartmentId;
            user.Email = dalModel.Email;
            user.CardNo = dalModel.CardNo;
            user.ColorAuth = dalModel.ColorAuth;
            user.PrintAuth = dalModel.PrintAuth;
            user.Alias = dalModel.Alias;
            user.IsColorCopy = dalModel.IsColorCopy;
            user.IsCopy = dalModel.IsCopy;
            user.IsScan = dalModel.IsScan;
            // Id 0 marks an entity built above; an existing one is already tracked and only needs
            // SaveChanges.
            if (user.Id == 0)
            {
                db.User.Add(user);
            }
            count = db.SaveChanges();
            dalModel.Id = user.Id;
            // Cards are de-duplicated only after the save, once user.Id exists, so the user's own
            // UserCard rows are excluded and not treated as duplicates.
            if (!string.IsNullOrEmpty(dalModel.CardNo))
            {
                dalModel.CardNo = CheckCardNo(dalModel.CardNo ?? "", user != null ? user.Id : 0, db);
                user.CardNo = dalModel.CardNo;
            }
            // Runs even for an empty card list, passing the cleaned list (or "") to UserCardDal.
            UserCardDal.Instance.AddOrUpdate(user.Id, dalModel.CardNo, db);
            RemoveCache(user.Id);
            //增加限额重置天
            UserAmountDal.Instance.AddUserLimitReset(user.Id, db);
            return count;
        }
        /// <summary>
        /// Same flow as AddOrUpdate with two differences: the password is set only when a new user
        /// is created, and the email is changed only when the incoming value is not null.
        /// </summary>
        internal int AddOrUpdate4WebApi(UserDalModel dalModel, GalbeNexContext db)
        {
            int count = 0;
            int num = db.Role.Where(q => q.Id == dalModel.RoleId && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
            if (num == 0)
            {
                return count;
            }
            if (dalModel.DepartmentId.HasValue)
            {
                num = db.Department.Where(q => q.Id == dalModel.DepartmentId.Value && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
                if (num == 0)
                {
                    return count;
                }
            }
            db.Configuration.AutoDetectChangesEnabled = true;
            var user = db.User.Where(q => q.Account == dalModel.Account && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).FirstOrDefault();
            if (user == null)
            {
                user = new User
                {
                    Role_Id = dalModel.RoleId,
                    Account = dalModel.Account,
                    Name = dalModel.Account,
                    Password = string.Empty,
                    Department_Id = null,
                    CardNo = string.Empty,
                    Email = string.Empty,
                    Money = 0,
                    IsSystem = (int)IsSystem.否,
                    IsDelete = (int)GalbeNex.Business.Enums.DataStatus.Normal,
                    Alias = dalModel.Alias,
                    IsDomain = (int)IsSystem.否,
                    DomainId = 0,
                    IsColorCopy = (int)CCopyAuth.Normal,
                    IsCopy = (int)PermissionsType.可以,
                    IsScan = (int)PermissionsType.可以
                };
            }
            CheckEmail(dalModel.Email, user.Id, db);
            if (!string.IsNullOrWhiteSpace(dalModel.Name))
            {
                user.Name = dalModel.Name;
            }
            // An existing user's password is never replaced through this path.
            if (!string.IsNullOrWhiteSpace(dalModel.Password) && user.Id == 0)
            {
                user.Password = dalModel.Password;
            }
            if (user.IsSystem != (int)IsSystem.是)
            {
                user.Role_Id = dalModel.RoleId;
            }
            user.Department_Id = dalModel.DepartmentId;
            // BatchAddOrUpdate4WebApi does not normalize Email, so a null here leaves the stored
            // address alone; CheckEmail above also ignores null.
            if (dalModel.Email != null)
            {
                user.Email = dalModel.Email;
            }
            user.CardNo = dalModel.CardNo;
            user.ColorAuth = dalModel.ColorAuth;
            user.PrintAuth = dalModel.PrintAuth;
            user.Alias = dalModel.Alias;
            user.IsColorCopy = dalModel.IsColorCopy;
            user.IsCopy = dalModel.IsCopy;
            user.IsScan = dalModel.IsScan;
            if (user.Id == 0)
            {
                db.User.Add(user);
            }
            count = db.SaveChanges();
            dalModel.Id = user.Id;
            if (!string.IsNullOrEmpty(dalModel.CardNo))
            {
                dalModel.CardNo = CheckCardNo(dalModel.CardNo ?? "", user != null ? user.Id : 0, db);
                user.CardNo = dalModel.CardNo;
            }
            UserCardDal.Instance.AddOrUpdate(user.Id, dalModel.CardNo, db);
            RemoveCache(user.Id);
            //增加限额重置天
            UserAmountDal.Instance.AddUserLimitReset(user.Id, db);
            return count;
        }

        /// <summary>
        /// 增加或修改域用户(同步用户)
        /// </summary>
        /// <param name="dalModel"></param>
        /// <param name="isSyncExist">是否同步已存在的用户</param>
        /// <returns></returns>
        public int AddOrUpdateDomainUser(UserDalModel dalModel, bool isSyncExist)
        {
            // Normalizes the model, then runs the shared private overload in one transaction.
            dalModel.Email = (dalModel.Email ?? "").ToLower();
            dalModel.Account = (dalModel.Account ?? "").ToLower();
            dalModel.CardNo = (dalModel.CardNo ?? "").ToLower();
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    count = AddOrUpdateDomainUser(dalModel, isSyncExist, db);
                    db.Commit();
                }
            }
            return count;
        }
        /// <summary>
        /// With isSyncExist false, an existing account is logged and skipped: 0 is returned, and
        /// neither the UserCard sync nor the limit reset runs.
        /// </summary>
        private int AddOrUpdateDomainUser(UserDalModel dalModel, bool isSyncExist, GalbeNexContext db)
        {
            int count = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            var user = db.User.Where(q => q.Account == dalModel.Account && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).FirstOrDefault();
            if (!isSyncExist)
            {
                if (user != null)
                {
                    LogUtils.Debug("不同步存在用户:" + user.Account, true);
                    return count;
                }
            }
            if (user == null)
            {
                // New domain users get the id of the system role for RoleType.普通用户,
                // ColorAuth.Black and PrintAuth.Black, an empty password, and copy and scan
                // allowed.
                RoleDalModel commonRole = RoleDal.Instance.GetSystem(RoleType.普通用户.GetValue());
                user = new User
                {
                    Account = dalModel.Account,
                    CardNo = dalModel.CardNo,
                    ColorAuth = ColorAuth.Black.GetValue(),
                    Email = dalModel.Email,
                    Password = "",
                    PrintAuth = PrintAuth.Black.GetValue(),
                    Role_Id = commonRole.Id,
                    IsDelete = (int)GalbeNex.Business.Enums.DataStatus.Normal,
                    IsSystem = (int)IsSystem.否,
                    Name = dalModel.Name,
                    Department_Id = dalModel.DepartmentId,
                    Alias = dalModel.Alias,
                    IsColorCopy = CCopyAuth.Normal.GetValue(),
                    IsCopy = PermissionsType.可以.GetValue(),
                    IsScan = PermissionsType.可以.GetValue()

                };
                // Marked as a domain user carrying the source DomainId.
                user.IsDomain = (int)IsSystem.是;
                user.DomainId = dalModel.DomainId;
                // user.Id is 0 here, so the address is cleared from any user already holding it.
                CheckEmail(dalModel.Email, user.Id, db);
                db.User.Add(user);
                LogUtils.Debug("新增用户:" + user.Account, true);
                count = db.SaveChanges();
            }
            else
            {
                // For an existing user only non-empty values that differ are applied. needSave
                // keeps SaveChanges from running when nothing changed; count then stays 0.
                bool needSave = false;
                if (!string.IsNullOrEmpty(dalModel.Name) && user.Name != dalModel.Name)
                {
                    user.Name = dalModel.Name;
                    needSave = true;
                }
                if (!string.IsNullOrEmpty(dalModel.Email) && user.Email != dalModel.Email)
                {
                    CheckEmail(dalModel.Email, user.Id, db);
                    user.Email = dalModel.Email;
                    needSave = true;
                }
                if (dalModel.DepartmentId.HasValue && user.Department_Id != dalModel.DepartmentId)
                {
                    user.Department_Id = dalModel.DepartmentId;
                    needSave = true;
                }
                // A changed card list is first stripped from other users by CheckCardNo, with this
                // user excluded.
                if (!string.IsNullOrEmpty(dalModel.CardNo) && user.CardNo != dalModel.CardNo)
                {
                    dalModel.CardNo = CheckCardNo(dalModel.CardNo ?? "", user != null ? user.Id : 0, db);
                    user.CardNo = dalModel.CardNo;
                    LogUtils.Debug(user.Account + "卡号 update：" + dalModel.CardNo, true);
                    needSave = true;
                }
                if (!string.IsNullOrEmpty(dalModel.Alias) && user.Alias != dalModel.Alias)
                {
                    user.Alias = dalModel.Alias;
                    needSave = true;
                }
                // A local user with the same account becomes a domain user here.
                if (user.IsDomain != (int)IsSystem.是)
                {
                    user.IsDomain = (int)IsSystem.是;
                    needSave = true;
                }
                if (user.DomainId != dalModel.DomainId)
                {
                    user.DomainId = dalModel.DomainId;
                    needSave = true;
                }
                if (needSave)
                {
                    count = db.SaveChanges();
                }
            }
            // UserCard is synced only for a non-empty card list.
            if (!string.IsNullOrEmpty(user.CardNo))
            {
                UserCardDal.Instance.AddOrUpdate(user.Id, user.CardNo, db);
                LogUtils.Debug("update usercard:" + user.CardNo, true);
            }
            dalModel.Id = user.Id;
            // The cache is dropped only when a save wrote rows; a skipped or unchanged user keeps
            // its cached model.
            if (count > 0)
            {
                RemoveCache(user.Id);
            }
            //增加限额重置天
            UserAmountDal.Instance.AddUserLimitReset(user.Id, db);
            return count;
        }

        /// <summary>
        /// Unlike BatchAddOrUpdate, the whole list runs in one transaction, so an exception before
        /// Commit leaves every model in the list uncommitted. The result sums the rows saved for
        /// each model.
        /// </summary>
        public int AddOrUpdateDomainUser(List<UserDalModel> list, bool isSyncExist)
        {
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    foreach (var dalModel in list)
                    {
                        dalModel.Email = (dalModel.Email ?? "").ToLower();
                        dalModel.Account = (dalModel.Account ?? "").ToLower();
                        dalModel.CardNo = (dalModel.CardNo ?? "").ToLower();
                        count += AddOrUpdateDomainUser(dalModel, isSyncExist, db);
                    }
                    db.Commit();
                }
            }
            return count;
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="dalModel"></param>
        /// <param name="db"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        internal int Update(UserDalModel dalModel, GalbeNexContext db, out UpdateUserMsg msg)
        {
            // Finds the user by Id; a missing or deleted user returns 0 with msg still 完成. Account
            // and CardNo are not changed by this method.
            int count = 0;
            msg = UpdateUserMsg.完成;
            db.Configuration.AutoDetectChangesEnabled = true;
            var user = db.User.Where(q => q.Id == dalModel.Id && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).FirstOrDefault();
            if (user != null)
            {
                int num = db.Role.Where(q => q.Id == dalModel.RoleId && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
                if (num == 0)
                {
                    msg = UpdateUserMsg.用户角色不存在;
                    return count;
                }
                //新加判断别名是否重复
                if (!string.IsNullOrEmpty(dalModel.Alias))
                {
                    // The alias check excludes the user itself, so keeping the same alias passes.
                    num = db.User.Where(q => q.Alias == dalModel.Alias && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal && q.Id != dalModel.Id).Count();
                    if (num > 0)
                    {
                        msg = UpdateUserMsg.用户别名已存在;
                        return count;
                    }
                }
                if (dalModel.DepartmentId.HasValue)
                {
                    num = db.Department.Where(q => q.Id == dalModel.DepartmentId.Value && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
                    if (num == 0)
                    {
                        msg = UpdateUserMsg.科目不存在;
                        return count;
                    }
                }
                CheckEmail(dalModel.Email, user.Id, db);
                // The name is always overwritten, even with null or empty; the password only when
                // non-blank.
                user.Name = dalModel.Name;
                if (!string.IsNullOrWhiteSpace(dalModel.Password))
                {
                    user.Password = dalModel.Password;
                }
                user.Department_Id = dalModel.DepartmentId;
                user.Email = dalModel.Email;
                user.Role_Id = dalModel.RoleId;
                user.ColorAuth = dalModel.ColorAuth;
                user.PrintAuth = dalModel.PrintAuth;
                user.Alias = dalModel.Alias;
                user.IsColorCopy = dalModel.IsColorCopy;
                user.IsScan = dalModel.IsScan;
                user.IsCopy = dalModel.IsCopy;
                count = db.SaveChanges();

                // A save that writes no rows reports 操作失败 and keeps the cache entry.
                if (count > 0)
                {
                    RemoveCache(dalModel.Id);
                }
                else
                {
                    msg = UpdateUserMsg.操作失败;
                }
            }
            return count;
        }
        /// <summary>
        /// Commits only when rows were saved; otherwise the transaction is left without a commit,
        /// together with any email blanked by CheckEmail.
        /// </summary>
        public int Update(UserDalModel dalModel, out UpdateUserMsg msg)
        {
            dalModel.Email = (dalModel.Email ?? "").ToLower();
            dalModel.Account = (dalModel.Account ?? "").ToLower();
            dalModel.CardNo = (dalModel.CardNo ?? "").ToLower();
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    count = Update(dalModel, db, out msg);
                    if (count > 0)
                    {
                        db.Commit();
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// 批量修改
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public bool BatchUpdate(BatchUserUpdateDalModel dalModel)
        {
            bool flag = false;
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    flag = BatchUpdate(dalModel, db);
                    db.Commit();
                }
            }
            return flag;
        }
        /// <summary>
        /// 批量修改
        /// </summary>
        /// <param name="dalModel"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        internal bool BatchUpdate(BatchUserUpdateDalModel dalModel, GalbeNexContext db)
        {
            // Each listed user is loaded and saved on its own, and the cache is dropped only for
            // users whose save wrote rows. Returns true when at least one row was written; an
            // empty list or no matches gives false.
            int count = 0;
            db.Configuration.AutoDetectChangesEnabled = true;
            foreach (int userId in dalModel.UserIds)
            {
                var user = db.User.Where(q =>
                    q.Id == userId && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).FirstOrDefault();
                if (user != null)
                {
                    // ColorAuth and PrintAuth are applied only when positive; null or non-positive
                    // leaves the stored value.
                    if (dalModel.ColorAuth.HasValue)
                    {
                        if (dalModel.ColorAuth.Value > 0)
                        {
                            user.ColorAuth = dalModel.ColorAuth.Value;
                        }
                    }
                    if (dalModel.PrintAuth.HasValue)
                    {
                        if (dalModel.PrintAuth.Value > 0)
                        {
                            user.PrintAuth = dalModel.PrintAuth.Value;
                        }
                    }
                    // DepartmentId has three outcomes: a non-zero value sets the department, 0
                    // leaves it as it is, and null clears it. For example, DepartmentId null gives
                    // every listed user a null department.
                    if (dalModel.DepartmentId.HasValue)
                    {
                        if (dalModel.DepartmentId.Value != 0)
                        {
                            user.Department_Id = dalModel.DepartmentId;
                        }
                    }
                    if (!dalModel.DepartmentId.HasValue)
                    {
                        user.Department_Id = dalModel.DepartmentId;
                    }
                    int tempCount = db.SaveChanges();
                    count += tempCount;
                    if (tempCount > 0)
                    {
                        RemoveCache(userId);
                    }
                }
            }
            if (count <= 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Delete(int id)
        {
            // The IsSystem filter means system users can't be deleted; for them, or for a missing
            // id, 0 is returned and nothing commits.
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    db.Configuration.AutoDetectChangesEnabled = true;
                    var user = db.User.Where(q => q.Id == id && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal && q.IsSystem == (int)IsSystem.否).FirstOrDefault();
                    if (user != null)
                    {
                        user.IsDelete = (int)GalbeNex.Business.Enums.DataStatus.Delete;
                        count = db.SaveChanges();
                        // The user's UserCard rows are deleted and their prints cancelled on the
                        // same context, so the commit covers all three changes.
                        UserCardDal.Instance.Delete(id, db);
                        DocumentDal.Instance.CancelUserPrint(id, db);
                        db.Commit();
                        // The caches are cleared only after commit, and under every key: by id,
                        // and by account and card number for GetId.
                        RemoveCache(id);
                        RemoveIdCache(user.Account);
                        // Each card in the stored list was a possible GetId key; empty segments
                        // are ignored by RemoveIdCache.
                        foreach (string card in (user.CardNo ?? "").Split(';'))
                        {
                            RemoveIdCache(card);
                        }
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public int BatchDelete(List<int> ids)
        {
            // Non-system users are flagged one by one, with a save after every tenth flagged user
            // and one after the loop. For example, 23 valid ids save after the 10th, the 20th and
            // at the end. The result counts flagged users, not rows saved.
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    db.Configuration.AutoDetectChangesEnabled = true;
                    foreach (int id in ids)
                    {
                        var user = db.User.Where(q => q.Id == id && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal && q.IsSystem == (int)IsSystem.否).FirstOrDefault();
                        if (user != null)
                        {
                            user.IsDelete = (int)GalbeNex.Business.Enums.DataStatus.Delete;
                            count++;
                            if (count % 10 == 0)
                            {
                                db.SaveChanges();
                            }
                            UserCardDal.Instance.Delete(id, db);
                            DocumentDal.Instance.CancelUserPrint(id, db);
                            // Here the cache entries are dropped inside the loop, before the
                            // commit runs.
                            RemoveCache(id);
                            RemoveIdCache(user.Account);
                            foreach (string card in (user.CardNo ?? "").Split(';'))
                            {
                                RemoveIdCache(card);
                            }
                        }
                    }
                    db.SaveChanges();
                    db.Commit();
                }
            }
            return count;
        }
        /// <summary>
        /// 更新用户密码
        /// </summary>
        /// <param name="id"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public int UpdatePassword(int id, string password)
        {
            // Runs without a transaction and stores the password exactly as given. The cache drop
            // means Get then returns the new value.
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                var user = db.User.Where(q => q.Id == id && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).FirstOrDefault();
                if (user != null)
                {
                    user.Password = password;
                    count = db.SaveChanges();
                    RemoveCache(id);
                }
            }
            return count;
        }

        /// <summary>
        /// 获取分页列表
        /// </summary>
        /// <param name="paramModel"></param>
        /// <returns></returns>
        public PageDataDalModel<UserInfoDalModel> GetPageList(UserPageParamDalModel paramModel)
        {
            // Builds the filtered projection first, counts it, then sorts and pages it; the page
            // index and size are echoed back in the result.
            var dalModel = new PageDataDalModel<UserInfoDalModel>();
            dalModel.PageIndex = paramModel.PageIndex;
            dalModel.PageSize = paramModel.PageSize;
            using (GalbeNexContext db = CreateDbContext())
            {
                var query = db.User.Where(q => q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal)
                        .Select(q => new UserInfoDalModel
                        {
                            Id = q.Id,
                            Account = q.Account,
                            Name = q.Name,
                            RoleId = q.Role_Id,
                            RoleName = q.Role.Name,
                            DepartmentId = q.Department_Id,
                            DepartmentName = q.Department.Name,
                            IsSystem = q.IsSystem,
                            CardNo = q.CardNo,
                            Email = q.Email,
                            ColorAuth = q.ColorAuth,
                            PrintAuth = q.PrintAuth,
                            Password = q.Password,
                            Alias = q.Alias,
                            IsColorCopy = q.IsColorCopy,
                            IsScan = q.IsScan,
                            IsCopy = q.IsCopy
                        });
                // When the first department id is 0, only users with no department match and the
                // rest of the list is ignored. For example, [0, 3] returns only users without a
                // department; [3, 4] returns users in either.
                if (paramModel.DepartmentId.Count > 0)
                {
                    if (paramModel.DepartmentId[0] == 0)
                    {
                        query = query.Where(q => q.DepartmentId == null);
                    }
                    else
                    {
                        query = query.Where(q => paramModel.DepartmentId.Contains(q.DepartmentId.Value));
                    }
                }
                if (!string.IsNullOrEmpty(paramModel.DepartmentName))
                {
                    query = query.Where(q => q.DepartmentName.Contains(paramModel.DepartmentName));
                }
                // Auth filters apply only to positive values, so 0 or null means "any".
                if (paramModel.ColorAuth.HasValue)
                {
                    if (paramModel.ColorAuth.Value > 0)
                    {
                        query = query.Where(q => q.ColorAuth == paramModel.ColorAuth.Value);
                    }
                }
                if (paramModel.PrintAuth.HasValue)
                {
                    if (paramModel.PrintAuth.Value > 0)
                    {
                        query = query.Where(q => q.PrintAuth == paramModel.PrintAuth.Value);
                    }
                }
                // Account, CardNo and Email filters are lowercased to match the stored values;
                // Name and DepartmentName are matched as given.
                if (!string.IsNullOrEmpty(paramModel.Account))
                {
                    query = query.Where(q => q.Account.Contains(paramModel.Account.ToLower()));
                }
                if (!string.IsNullOrEmpty(paramModel.Name))
                {
                    query = query.Where(q => q.Name.Contains(paramModel.Name));
                }
                if (!string.IsNullOrEmpty(paramModel.CardNo))
                {
                    // A substring match on the whole semicolon list, so "12" matches a user with
                    // "a12;b".
                    query = query.Where(q => q.CardNo.Contains(paramModel.CardNo.ToLower()));
                }
                if (!string.IsNullOrEmpty(paramModel.Email))
                {
                    query = query.Where(q => q.Email.Contains(paramModel.Email.ToLower()));
                }
                // The total is taken before paging, so it counts every matching user, not just
                // this page.
                dalModel.TotalCount = query.Count();
                // An unrecognized or null OrderBy sorts by Id ascending.
                switch (paramModel.OrderBy)
                {
                    case "Account":
                        query = paramModel.IsDesc == false ? query.OrderBy(q => q.Account) : query.OrderByDescending(q => q.Account);
                        break;
                    case "Name":
                        query = paramModel.IsDesc == false ? query.OrderBy(q => q.Name) : query.OrderByDescending(q => q.Name);
                        break;
                    case "RoleName":
                        query = paramModel.IsDesc == false ? query.OrderBy(q => q.RoleName) : query.OrderByDescending(q => q.RoleName);
                        break;
                    case "DepartmentName":
                        query = paramModel.IsDesc == false ? query.OrderBy(q => q.DepartmentName) : query.OrderByDescending(q => q.DepartmentName);
                        break;
                    default:
                        query = query.OrderBy(q => q.Id);
                        break;
                }
                // A PageIndex of 1 or lower skips nothing. For example, PageIndex 3 with PageSize
                // 20 skips 40 rows and takes the next 20.
                if (paramModel.PageIndex > 1)
                {
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                query = query.Take(paramModel.PageSize);
                dalModel.Data = query.ToList();
                // On PostgreSQL, null CardNo, Email and DepartmentName become "" in the returned
                // page.
                if (db.DatabaseType == DatabaseType.PostgreSql)
                {
                    dalModel.Data.ForEach(m =>
                    {
                        if (m.CardNo == null)
                        {
                            m.CardNo = "";
                        }
                        if (m.Email == null)
                        {
                            m.Email = "";
                        }
                        if (m.DepartmentName == null)
                        {
                            m.DepartmentName = "";
                        }
                    });
                }
            }
            return dalModel;
        }

        /// <summary>
        /// 获取用户下拉列表
        /// </summary>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        public List<UserInfoDalModel> GetSelectList(int? departmentId)
        {
            // A null departmentId returns every non-deleted user; 0 returns users with no
            // department; any other value returns users in that department.
            List<UserInfoDalModel> list = null;
            using (GalbeNexContext db = CreateDbContext())
            {
                var query = db.User.Where(q => q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal)
                        .Select(q => new UserInfoDalModel
                        {
                            Id = q.Id,
                            DepartmentId = q.Department_Id,
                            Account = q.Account,
                            Name = q.Name
                        });
                if (departmentId.HasValue)
                {
                    if (departmentId.Value == 0)
                    {
                        query = query.Where(q => q.DepartmentId == null);
                    }
                    else
                    {
                        query = query.Where(q => q.DepartmentId == departmentId.Value);
                    }
                }
                list = query.ToList();
            }
            return list;
        }

        /// <summary>
        /// 获取用户下拉列表
        /// </summary>
        /// <returns></returns>
        public List<UserDalModel> GetAllList()
        {
            // Returns every non-deleted user with only id, department, account, name and DomainId
            // filled.
            List<UserDalModel> list = null;
            using (GalbeNexContext db = CreateDbContext())
            {
                var query = db.User.Where(q => q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal)
                           .Select(q => new UserDalModel
                           {
                               Id = q.Id,
                               DepartmentId = q.Department_Id,
                               Account = q.Account,
                               Name = q.Name,
                               DomainId = q.DomainId
                           });
                list = query.ToList();
            }
            return list;
        }

        /// <summary>
        /// 根据RoleId判断是否能删除角色
        /// </summary>
        /// <param name="RoleId"></param>
        /// <returns></returns>
        public List<UserInfoDalModel> GetUserRoleList(int RoleId)
        {
            // Lists the non-deleted users holding the role; an empty list means no active user
            // holds it.
            List<UserInfoDalModel> list = null;
            using (GalbeNexContext db = CreateDbContext())
            {
                var query = db.User.Where(q => q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal && q.Role_Id == RoleId)
                        .Select(q => new UserInfoDalModel
                        {
                            Id = q.Id,
                            DepartmentId = q.Department_Id,
                            Account = q.Account,
                            Name = q.Name
                        });

                list = query.ToList();
            }
            return list;
        }

        /// <summary>
        /// 绑定卡号
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        public int BindCardNo(int userId, string cardNo)
        {
            // Appends one card to the user's list. A null or empty card returns 0 at once.
            int count = 0;
            if (!string.IsNullOrEmpty(cardNo))
            {
                using (GalbeNexContext db = CreateDbContext())
                {
                    db.Configuration.AutoDetectChangesEnabled = true;
                    using (db.BeginTransaction())
                    {
                        // CheckCardNo first strips the card from other users, with this user
                        // excluded.
                        cardNo = CheckCardNo(cardNo.ToLower(), userId, db);
                        var user = db.User.Where(q => q.Id == userId && q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).FirstOrDefault();
                        if (user != null)
                        {
                            // The card is appended only when no UserCard row holds it after that;
                            // the save, the UserCard sync, the cache drop and the commit all run
                            // only in this branch, and 0 is returned otherwise.
                            if (db.UserCard.Where(q => q.CardNo == cardNo).Count() == 0)
                            {
                                if (string.IsNullOrEmpty(user.CardNo))
                                {
                                    user.CardNo = cardNo;
                                }
                                else
                                {
                                    user.CardNo = user.CardNo + ";" + cardNo;
                                }
                                count = db.SaveChanges();
                                UserCardDal.Instance.AddOrUpdate(user.Id, user.CardNo, db);
                                RemoveCache(userId);
                                db.Commit();
                            }
                        }
                    }
                }
            }
            return count;
        }
        /// <summary>
        /// 获得用户总数
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            // Counts only non-deleted users.
            int count = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                count = db.User.Where(q => q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal).Count();
            }
            return count;
        }
        /// <summary>
        /// 根据角色类型获取审批人列表
        /// </summary>
        /// <param name="roleType"></param>
        /// <param name="departmentId"></param>
        /// <returns></returns>
        public List<UserInfoDalModel> GetApprovalList(int roleType, int? departmentId)
        {
            // Joins each user to its role and keeps users whose role has the given type.
            List<UserInfoDalModel> list = null;
            using (GalbeNexContext db = CreateDbContext())
            {
                var query = (from q in db.User
                         join a in db.Role
                             on q.Role_Id equals a.Id
                         where
                         q.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal
                         && a.RoleType == roleType
                         select
                         new UserInfoDalModel
                         {
                             Id = q.Id,
                             Account = q.Account,
                             Name = q.Name,
                             DepartmentId = q.Department_Id,
                         });
                //待审人只显示其科目下的审批人
                if (roleType == RoleType.待审人.GetValue())
                {
                    query = query.Where(q => q.DepartmentId == departmentId);
                }
                list = query.ToList();
            }
            return list;
        }


        /// <summary>
        /// 根据uid获取角色类型
        /// </summary>
        /// <returns></returns>
        public int GetRoleByUID(int uID, int roleType)
        {
            // Returns 1 when the user is non-deleted and its role has the given type, and 0
            // otherwise.
            using (GalbeNexContext db = CreateDbContext())
            {
                var q = (from u in db.User
                         join r in db.Role
                         on u.Role_Id equals r.Id
                         where u.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal
                         && u.Id == uID
                         && r.RoleType == roleType
                         select new UserInfoDalModel
                         {
                             Id = u.Id,
                             Account = u.Account,
                             Name = u.Name,
                             RoleId = r.Id,
                             RoleName = r.Name

                         }).FirstOrDefault();
                if (q == null)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
        }
        /// <summary>
        /// WEB登录 验证
        /// </summary>
        /// <returns></returns>
        public UserDalModel GetUserInfoByAccount(string account)
        {
            // Unlike Get, the account is not lowercased, no cache is read or written, and null
            // Email or Password is returned as is.
            using (GalbeNexContext db = CreateDbContext())
            {
                return db.User.Where(u => u.Account == account && u.IsDelete == (int)GalbeNex.Business.Enums.DataStatus.Normal)
                    .Select(u => new UserDalModel
                    {
                        Id = u.Id,
                        Account = u.Account,
                        Alias = u.Alias,
                        Password = u.Password,
                        Name = u.Name,
                        RoleId = u.Role_Id,
                        DepartmentId = u.Department_Id,
                        ColorAuth = u.ColorAuth,
                        PrintAuth = u.PrintAuth,
                        IsSystem = u.IsSystem,
                        Email = u.Email,
                        IsCopy = u.IsCopy,
                        IsColorCopy = u.IsColorCopy,
                        IsScan = u.IsScan
                    }).FirstOrDefault();
            }
        }
    }
}
