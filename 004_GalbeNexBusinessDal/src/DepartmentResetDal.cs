/*
 * Clears or sets per-department quota reset values for printing, copying and scanning, with an end
 * time. AddOrUpdate writes one DepartmentReset row per listed department that exists and is not
 * deleted, using the department's Id as the row key. DeleteDepartmentAmount removes every reset
 * row and, through DepartmentLimitsDal on the same context, the department limits. Each method
 * opens its own context and transaction, and callers reach them through the shared Instance
 * because the constructor is private.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Entity;
using GalbeNex.Business.Models;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using CSR.Logs;

namespace GalbeNex.Business.Dal
{
    public partial class DepartmentResetDal : BaseDal
    {
        private DepartmentResetDal()
        { }

        public static readonly DepartmentResetDal Instance = new DepartmentResetDal();

        /// <summary>
        /// 修改批量设置部门限额
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public bool AddOrUpdate(BatchDepartmentAmountDalModel dalModel)
        {
            var result = 0;

            using (var db = CreateDbContext())
            {
                // Keeps edits to already tracked rows visible to SaveChanges, so updates are saved
                // as well as inserts.
                db.Configuration.AutoDetectChangesEnabled = true;

                using (db.BeginTransaction())
                {
                    foreach (var item in dalModel.DepartmentId)
                    {
                        // A department that is missing or not Normal is skipped without error.
                        if (db.Department.Count(q => q.Id == item && q.IsDelete == (int)DataStatus.Normal) != 0)
                        {
                            var model = db.DepartmentReset.Where(q => q.Id == item).FirstOrDefault();

                            #region model初始化，并赋值
                            if (model == null)
                            {
                                model = new DepartmentReset();
                            }

                            model.PrintBlack = dalModel.PrintBlack;
                            model.PrintColor = dalModel.PrintColor;
                            model.CopyBlack = dalModel.CopyBlack;
                            model.CopyColor = dalModel.CopyColor;
                            model.ScanCount = dalModel.ScanCount;
                            model.EndTime = dalModel.EndTime;
                            #endregion

                            // A newly created row still has the default Id 0, so only new rows are
                            // keyed and added; fetched rows are updated in place.
                            if (model.Id == 0)
                            {
                                model.Id = item;
                                db.DepartmentReset.Add(model);
                            }

                            // Sums affected rows per department; e.g. three Ids with one deleted
                            // department give at most two.
                            result += db.SaveChanges();
                        }
                    }

                    db.Commit();
                }
            }

            // Returns false when nothing was written, such as when every Id was skipped.
            return (result > 0) ? true : false;
        }

        /// <summary>
        /// 批量清除部门限额
        /// </summary>
        /// <returns></returns>
        public int DeleteDepartmentAmount()
        {
            var count = 0;
            try
            {
                using (var db = base.CreateDbContext())
                {
                    using (db.BeginTransaction())
                    {
                        var model = db.DepartmentReset.ToList();

                        foreach (var m in model)
                        {
                            db.DepartmentReset.Remove(m);
                            // The count covers reset rows only, not removed limit rows.
                            count++;
                        }

                        // Passing this context puts the limit deletions into the same transaction
                        // and the single SaveChanges below.
                        DepartmentLimitsDal.Instance.DeleteDepartmentLimit(db);
                        db.SaveChanges();
                        db.Commit();
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error(string.Format("【DeleteDepartmentAmount】清空DepartmentReset、DepartmentLimits表及DocumentInfo中的部门限量异常，异常信息：{0}", ex), true);
                // Any failure returns 0, the same result as an already empty table.
                count = 0;
            }

            return count;
        }

    }
}
