using System;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public partial class DepartmentResetDal
    {
        /// <summary>
        /// Starts a new quota period (094 UpdateDepartmentAmountBll): each department with a reset
        /// row gets that row's quotas as its limits, ending at endDate, and the held amounts of its
        /// unprinted jobs are cleared. One transaction. Returns the number of departments.
        /// </summary>
        public int ResetDepartmentLimits(DateTime endDate)
        {
            var count = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    foreach (var m in db.DepartmentReset.ToList())
                    {
                        DepartmentLimitsDal.Instance.ResetDepartmentAmount(new DepartmentAmountInfoDalModel
                        {
                            Id = m.Id,
                            PrintBlack = m.PrintBlack,
                            PrintColor = m.PrintColor,
                            CopyBlack = m.CopyBlack,
                            CopyColor = m.CopyColor,
                            Scan = m.ScanCount,
                            EndTime = endDate
                        }, db);
                        count++;
                    }
                    db.Commit();
                }
            }
            return count;
        }
    }
}
