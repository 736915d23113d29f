/*
 * Holds per-department limits on copy, print and scan counts, plus an end date. Each limit and the
 * date are nullable, so a missing value stays distinct from a limit of 0.
 */
using System;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// View model mapped to and from DepartLimitsModel
    /// </summary>
    public class DepartLimitsInfo
    {
        public int? CopyBlack { get; set; }

        public int? CopyColor { get; set; }

        public string DepartmentName { get; set; }

        public DateTime? EndDate { get; set; }

        public int Id { get; set; }

        public int? PrintBlack { get; set; }

        public int? PrintColor { get; set; }

        public int? Scan { get; set; }
    }
}
