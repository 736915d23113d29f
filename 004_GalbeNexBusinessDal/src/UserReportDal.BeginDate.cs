using System;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public partial class UserReportDal
    {
        /// <summary>
        /// The day of the earliest job output (DocumentInfo.OutputTime): where 094 ReportBll starts
        /// the day reports when none was compiled yet. Null when nothing was output.
        /// </summary>
        public DateTime? GetBeginDate()
        {
            using (var db = this.CreateDbContext())
            {
                var first = db.DocumentInfo.Where(q => q.OutputTime != null).Min(q => q.OutputTime);
                return first.HasValue ? first.Value.Date : null;
            }
        }
    }
}
