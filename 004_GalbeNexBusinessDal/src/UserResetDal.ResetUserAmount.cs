using System;
using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public partial class UserResetDal
    {
        /// <summary>
        /// Starts a new quota period (094 UpdateDepartmentAmountBll): each user with a reset row
        /// gets that row's quotas in UserAmount, ending at endDate, and the held amounts of the
        /// user's unprinted jobs are cleared. One transaction. Returns the number of users.
        /// </summary>
        public int ResetUserAmount(DateTime endDate)
        {
            var count = 0;
            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    foreach (var m in db.UserReset.ToList())
                    {
                        UserAmountDal.Instance.ResetUserLimit(new UserResetInfoDalModel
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
