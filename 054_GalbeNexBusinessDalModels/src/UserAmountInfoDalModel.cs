/*
 * UserAmountDalModel's amounts joined with the user's account, name and department, with Scan and
 * EndDate in place of ScanCount and EndTime.
 */
using System;
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserAmountInfoDalModel
    {
        public int Id { get; set; }

        public string Account { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Nullable, so a user may have no department.
        /// </summary>
        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public int? PrintBlack { get; set; }

        public int? PrintColor { get; set; }

        public int? CopyBlack { get; set; }

        public int? CopyColor { get; set; }

        public int? Scan { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
