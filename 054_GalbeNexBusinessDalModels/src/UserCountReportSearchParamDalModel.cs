/*
 * Paged user report search by name, account and optional department over a required date range.
 */
using System;
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserCountReportSearchParamDalModel : PageDataParamDalModel
    {
        public string Name { get; set; }

        public string Account { get; set; }

        public int? DepartmentId { get; set; }

        /// <summary>
        /// A bool, so it is false unless set.
        /// </summary>
        public bool IsIncludeDown { get; set; }

        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }
    }
}
