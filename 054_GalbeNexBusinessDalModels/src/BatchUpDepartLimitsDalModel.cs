/*
 * Groups a list of department ids with one shared set of nullable print, copy and scan counts and
 * an optional end time.
 */
using System;
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class BatchUpDepartLimitsDalModel
    {
        public List<int> DepartId { get; set; }

        public int? PrintBlack { get; set; }

        public int? PrintColor { get; set; }

        public int? CopyBlack { get; set; }

        public int? CopyColor { get; set; }

        public int? ScanCount { get; set; }

        public DateTime? EndTime { get; set; }
    }
}
