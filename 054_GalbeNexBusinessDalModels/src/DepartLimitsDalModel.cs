/*
 * Per-department limit row: department id and name, nullable print, copy and scan counts, and an
 * optional end date.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class DepartLimitsDalModel
    {
        public int Id { get; set; }

        public string DepartmentName { get; set; }

        public int? PrintBlack { get; set; }

        public int? PrintColor { get; set; }

        public int? CopyBlack { get; set; }

        public int? CopyColor { get; set; }

        public int? Scan { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
