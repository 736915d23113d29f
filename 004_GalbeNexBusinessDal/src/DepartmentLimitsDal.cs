/*
 * Keeps the per-department quota rows (black and colour print and copy counts, scan count, end
 * time), whose key equals the department's own Id. Callers either pass in an open GalbeNexContext
 * or, for batch updates, let the class create its own context and transaction. Each upsert first
 * checks that the department exists and is not marked deleted, then finds or creates its quota
 * row, copies the quota values and saves. Single-department resets and additions then ask
 * DocumentDal to reset that department's account after saving. Clearing all limits resets every
 * account through DocumentDal before removing the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using CSR.Entity;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    ///     部门额度管理
    /// </summary>
    public partial class DepartmentLimitsDal : BaseDal
    {
        /// <summary>
        /// 限制数据访问层的创建
        /// </summary>
        private DepartmentLimitsDal()
        {
        }

        /// <summary>
        /// The constructor is private, so this shared instance is the only way callers reach these
        /// methods.
        /// </summary>
        public static readonly DepartmentLimitsDal Instance = new DepartmentLimitsDal();

        /// <summary>
        /// 重置额度
        /// </summary>
        /// <param name="depAmount"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        internal int ResetDepartmentAmount(DepartmentAmountInfoDalModel depAmount, GalbeNexContext db)
        {
            var count = 0;

            // Selects only the Id, so the department row itself is never loaded; the query runs
            // against the database each time Any or FirstOrDefault is called.
            var query = from q in db.Department
                        where q.Id == depAmount.Id && q.IsDelete == (int)IsDeleteEnums.No
                        select q.Id;

            //数据量比较大，重置额度需要处理的数据操作过多，此处打开自动检查
            db.Configuration.AutoDetectChangesEnabled = true;

            if (!query.Any())
            {
                return count;
            }

            ResetAmount(query.FirstOrDefault(), depAmount, db);

            return count;
        }
        
        /// <summary>
        /// 保存部门额度信息
        /// </summary>
        /// <param name="departId">部门ID</param>
        /// <param name="depAmount">额度 </param>
        /// <param name="db">db</param>
        /// <returns></returns>
        private int ResetAmount(int departId, DepartmentAmountInfoDalModel depAmount, GalbeNexContext db)
        {
            var count = 0;
            // A department's quota row shares its Id, so the department Id is used directly as the
            // key here.
            var model = db.DepartmentLimits.Where(q => q.Id == departId).FirstOrDefault();
            if(null == model)
            {
                model = new DepartmentLimits();
            }
            model.PrintBlack = depAmount.PrintBlack;
            model.PrintColor = depAmount.PrintColor;
            model.CopyBlack = depAmount.CopyBlack;
            model.CopyColor = depAmount.CopyColor;
            model.ScanCount = depAmount.Scan;
            model.EndTime = depAmount.EndTime;
            // A row found in the database has a non-zero Id, so Id 0 marks the new entity built
            // above; only that one gets the department Id and is added to the set.
            if(model.Id == 0)
            {
                model.Id = departId;
                db.DepartmentLimits.Add(model);
            }
            int c = db.SaveChanges();
            count += c;

            // Runs after SaveChanges, so the account reset sees the quota values just saved.
            DocumentDal.Instance.ResetDepartmentAccount(departId, db);

            return count;
        }

        /// <summary>
        /// 添加部门额度信息
        /// </summary>
        /// <param name="depId"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        internal int AddDepartmentLimit(int depId, GalbeNexContext db)
        {
            var count = 0;

            var model = db.DepartmentLimits.Where(q => q.Id == depId).FirstOrDefault();
            // An existing row is left unchanged and the method returns 0; a new row starts with
            // the entity's default quota values.
            if (null == model)
            {
                model = new DepartmentLimits
                {
                    Id = depId
                };
                db.DepartmentLimits.Add(model);
                int c = db.SaveChanges();
                count += c;

                DocumentDal.Instance.ResetDepartmentAccount(depId, db);
            }

            return count;
        }

        /// <summary>
        /// 批量添加额度
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public bool AddOrUpdateDepartLimits(BatchDepartmentAmountDalModel dalModel)
        {
            var count = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;

                // Every department in the batch is written inside this one transaction and is only
                // kept once Commit runs after the loop.
                using (db.BeginTransaction())
                {
                    foreach (var item in dalModel.DepartmentId)
                    {
                        var depCount = (from q in db.Department
                                        where q.Id == item && q.IsDelete == (int)IsDeleteEnums.No
                                        select q.Id).Count();
                        // Ids of missing or deleted departments are skipped silently and add
                        // nothing to the count.
                        if (depCount == 0)
                        {
                            continue;
                        }

                        var model = db.DepartmentLimits.Where(q => q.Id == item).FirstOrDefault();
                        if (null == model)
                        {
                            model = new DepartmentLimits();
                        }
                        model.PrintBlack = dalModel.PrintBlack;
                        model.PrintColor = dalModel.PrintColor;
                        model.CopyBlack = dalModel.CopyBlack;
                        model.CopyColor = dalModel.CopyColor;
                        model.ScanCount = dalModel.ScanCount;
                        model.EndTime = dalModel.EndTime;
                        if (model.Id == 0)
                        {
                            model.Id = item;
                            db.DepartmentLimits.Add(model);
                        }
                        int c = db.SaveChanges();
                        count += c;
                    }
                    db.Commit();
                }
            }

            // Returns true if at least one SaveChanges wrote rows; an empty Id list, or one with
            // only skipped departments, gives false.
            if (count <= 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 删除额度
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        internal int DeleteDepartmentLimit(GalbeNexContext db)
        {
            var count = 0;

            List<DepartmentLimits> model = db.DepartmentLimits.ToList();

            // Accounts are reset before any quota row is removed, within the same context.
            DocumentDal.Instance.ResetAccount(db);

            foreach (var item in model)
            {
                db.DepartmentLimits.Remove(item);
                // Counts the rows loaded for removal rather than the value SaveChanges returns; an
                // empty table gives 0.
                count = count + 1;
            }
            db.SaveChanges();

            return count;
        }



    }

}
