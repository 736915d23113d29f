/*
 * Handles data access for security levels (Securitylevel rows) and their linkage rules
 * (SecurityRelation rows, each pairing a level with a FalseLevel id). Every method opens its own
 * context from CreateDbContext and disposes it before returning, so no tracked entities carry over
 * between calls. Methods that edit loaded entities first set AutoDetectChangesEnabled to true, so
 * that SaveChanges picks up the property edits. Deleting a level removes its relation rows in the
 * same save, and RelationLevel replaces a level's relation rows as a whole set.
 */
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public class SecurityDal : BaseDal
    {
        /// <summary>
        /// Shared instance; the constructor stays public, so each further new SecurityDal runs the
        /// mapper registration again.
        /// </summary>
        public static readonly SecurityDal Instance = new SecurityDal();

        public SecurityDal()
        {
            // Registers the DalModel-to-entity mapping used by AddSecuritylevel and
            // UpdateSecuritylevel.
            AutoMapperMapper.CreateMapper<SecuritylevelDalModel, Securitylevel>();
        }

        /// <summary>
        /// 添加安全码
        /// </summary>
        /// <param name="dalModel">要添加的实体</param>
        /// <returns></returns>
        public int AddSecuritylevel(SecuritylevelDalModel dalModel)
        {
            using (GalbeNexContext db = CreateDbContext())
            {
                var model = AutoMapperMapper.MapTo<Securitylevel>(dalModel);
                db.Securitylevel.Add(model);

                // Returns the number of entries written, so 1 for a successful single insert.
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 修改安全码
        /// </summary>
        /// <param name="dalModel">更新的实体</param>
        /// <returns></returns>
        public int UpdateSecuritylevel(SecuritylevelDalModel dalModel)
        {
            using (GalbeNexContext db = CreateDbContext())
            {
                // With this flag on, SaveChanges detects the Name edit made on the loaded entity
                // below.
                db.Configuration.AutoDetectChangesEnabled = true;
                var model = AutoMapperMapper.MapTo<Securitylevel>(dalModel);
                // The mapped object only supplies the Id; it is then replaced by the tracked row
                // read from the database.
                model = db.Securitylevel.FirstOrDefault(a => a.Id == model.Id);
                if (model != null)
                {
                    // Only Name is copied; the monitor flags are changed through
                    // BatchUpdateSecurity.
                    model.Name = dalModel.Name;
                    return db.SaveChanges();
                }
                // 0 means no row with that Id exists.
                return 0;
            }
        }

        /// <summary>
        /// 批量修改安全码
        /// </summary>
        /// <param name="dalModel">更新的实体</param>
        /// <returns></returns>
        public int BatchUpdateSecurity(List<SecuritylevelDalModel> dalModel)
        {
            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // Each item costs one lookup query, and all edits are written by the single
                // SaveChanges below.
                foreach (var item in dalModel)
                {
                    var model = db.Securitylevel.FirstOrDefault(a => a.Id == item.Id);
                    // Items whose Id is not found are skipped without error.
                    if (model != null)
                    {
                        // IsUpdateSecurityMonitor picks which single flag an item changes: true
                        // updates IsOpenSecurityMonitor and false updates IsOpenMailMonitor,
                        // leaving the other flag on the row as stored.
                        if (item.IsUpdateSecurityMonitor)
                        {
                            model.IsOpenSecurityMonitor = item.IsOpenSecurityMonitor;
                        }
                        else
                        {

                            model.IsOpenMailMonitor = item.IsOpenMailMonitor;
                        }
                    }
                }

                // Returns the count of rows written; an empty list, or values equal to those
                // stored, give 0.
                return db.SaveChanges();
            }
        }

        /// <summary>
        /// 删除安全码
        /// </summary>
        /// <param name="dalModel">删除的实体</param>
        /// <returns></returns>
        public int DeleteSecuritylevel(SecuritylevelDalModel dalModel)
        {
            int result = 0;
            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                var model = db.Securitylevel.FirstOrDefault(a => a.Id == dalModel.Id);
                if (model != null)
                {
                    // Relation rows owned by this level are removed together with the level in one
                    // save; rows that name this level only as FalseLevel are not touched.
                    var relationmodel = db.SecurityRelation.Where(a => a.SecuritylevelId == dalModel.Id).ToList();
                    if (relationmodel.Count > 0)
                    {
                        foreach (var item in relationmodel)
                        {
                            db.SecurityRelation.Remove(item);
                        }
                    }
                    db.Securitylevel.Remove(model);
                    // Writes the stored name back into the caller's model, so the caller can still
                    // tell which level was deleted.
                    dalModel.Name = model.Name;
                    // Counts the relation rows plus the level: two relations and the level give 3.
                    // An unknown Id leaves result at 0.
                    result = db.SaveChanges();
                }
            }
            return result;
        }

        /// <summary>
        /// 获取所有的安全码
        /// </summary>
        /// <returns>返回list</returns>      
        public List<SecuritylevelDalModel> GetAllSecurity()
        {
            using (GalbeNexContext db = CreateDbContext())
            {
                // The projection runs inside the query, so only these four columns are read, in no
                // set order.
                return db.Securitylevel.Select(q => new SecuritylevelDalModel()
                {
                    Id = q.Id,
                    IsOpenSecurityMonitor = q.IsOpenSecurityMonitor,
                    IsOpenMailMonitor = q.IsOpenMailMonitor,
                    Name = q.Name
                }).ToList();
            }
        }

        /// <summary>
        /// 根据条件分页获取该条件下的安全码
        /// </summary>
        /// <returns>根据条件分页获取安全码分页实体</returns>
        public PageDataDalModel<SecuritylevelDalModel> GetSecurityInfoPageList(SecuritylevelPageparamDalModel para)
        {
            var ret = new PageDataDalModel<SecuritylevelDalModel>();
            ret.PageIndex = para.PageIndex;
            ret.PageSize = para.PageSize;
            using (var db = CreateDbContext())
            {
                var querable = db.Securitylevel.Select(q => new SecuritylevelDalModel()
                {
                    Id = q.Id,
                    Name = q.Name,
                    IsOpenMailMonitor = q.IsOpenMailMonitor,
                    IsOpenSecurityMonitor = q.IsOpenSecurityMonitor
                });

                if (!string.IsNullOrEmpty(para.Name))
                    querable = querable.Where(q => q.Name.Contains(para.Name));

                // TotalCount is taken after the Name filter and before paging, so it reports all
                // matches.
                ret.TotalCount = querable.Count();
                // Pages past the end get an empty Data list. With 25 matches and PageSize 10,
                // PageIndex 3 gives 25 > 20 and loads 5 rows, while PageIndex 4 gives 25 > 30,
                // which is false.
                if (ret.TotalCount > (para.PageIndex - 1) * para.PageSize)
                {
                    //排序
                    switch (para.OrderBy)
                    {
                        // Only "Name" honours IsDesc; any other OrderBy value, null included,
                        // sorts by Id ascending. An order is always applied because LINQ to
                        // Entities rejects Skip on an unordered query.
                        case "Name":
                            querable = para.IsDesc ? querable.OrderByDescending(q => q.Name) : querable.OrderBy(q => q.Name);
                            break;
                        default:
                            querable = querable.OrderBy(q => q.Id);
                            break;
                    }
                    // A PageIndex of 1 or less reads from the first row.
                    if (para.PageIndex > 1)
                    {
                        //如果pageIndex=2则直接加载并跳过第一页的数据即可
                        querable = querable.Skip((para.PageIndex - 1) * para.PageSize);
                    }
                    //加载那部分数据
                    querable = querable.Take(para.PageSize);
                    ret.Data = querable.ToList();
                }
                else
                    ret.Data = new List<SecuritylevelDalModel>(0);
            }
            return ret;
        }

        /// <summary>
        /// 根据条件获取安全码不得开启的安全码
        /// </summary>
        /// <returns>list安全码</returns>
        public List<int> GetSecurityRelationById(int id)
        {
            using (GalbeNexContext db = CreateDbContext())
            {
                // Returns the FalseLevel ids tied to the level, or an empty list when it has none.
                // The first ToList loads whole relation rows, and the id selection then runs in
                // memory.
                return db.SecurityRelation.Where(a => a.SecuritylevelId == id).ToList().Select(q => q.FalseLevel).ToList();
            }
        }

        /// <summary>
        /// 查看联动关系中都有那些安全码
        /// </summary>
        /// <returns>返回list</returns>      
        public List<SecurityRelationGetDaoModel> GetSecurityRelation()
        {
            using (GalbeNexContext db = CreateDbContext())
            {
                // This is an inner join: relation rows whose SecuritylevelId has no matching level
                // are left out, and a level's Name repeats once per relation row.
                return db.SecurityRelation.Join(db.Securitylevel, q => q.SecuritylevelId, s => s.Id, (q, s) => new SecurityRelationGetDaoModel()
                {
                    FalseLevel = q.FalseLevel,
                    SecuritylevelId = s.Id,
                    Name = s.Name
                }).ToList();
            }
        }
        /// <summary>
        /// 修改安全码联动关系
        /// </summary>
        /// <returns>返回bool</returns>      
        public bool RelationLevel(SecurityRelationDalModel model)
        {
            using (GalbeNexContext db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // Replaces the level's relation set: existing rows are removed and new ones added,
                // and one SaveChanges writes both.
                var modellist = db.SecurityRelation.Where(a => a.SecuritylevelId == model.SecuritylevelId).ToList();
                foreach (var modellist1 in modellist)
                {
                    db.SecurityRelation.Remove(modellist1);
                }
                // An empty FalseLevel list clears every relation for the level; duplicate ids give
                // duplicate rows.
                foreach (var item in model.FalseLevel)
                {
                    var i = new SecurityRelation();
                    i.SecuritylevelId = model.SecuritylevelId;
                    i.FalseLevel = item;
                    db.SecurityRelation.Add(i);
                }
                db.SaveChanges();
            }
            // Returns true whenever SaveChanges does not throw.
            return true;
        }
        /// <summary>
        /// 根据ID获取安全码
        /// </summary>
        /// <returns>安全码</returns>
        public SecuritylevelDalModel Get(int id)
        {
            using (GalbeNexContext db = CreateDbContext())
            {
                // FirstOrDefault yields null when no row has this id.
                return AutoMapperMapper.MapTo<SecuritylevelDalModel>(db.Securitylevel.FirstOrDefault(a => a.Id == id));
            }
        }
    }
}
