/*
 * Monthly per-user row keyed by ReportYear and ReportMonth, with print, copy and scan totals and a
 * pair of nullable float ratios for each.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserMonthRatioDalModel
    {
        public int Id { get; set; }

        public int ReportYear { get; set; }

        public int ReportMonth { get; set; }

        public int User_Id { get; set; }

        public string UserName { get; set; }

        public string Account { get; set; }

        /// <summary>
        /// Nullable, so a user may have no department.
        /// </summary>
        public int? Department_Id { get; set; }

        public string DepartmentName { get; set; }

        public int PrintBlackCount { get; set; }
        
        public int PrintColorCount { get; set; }
        
        /// <summary>
        /// Stored, not computed from PrintBlackCount and PrintColorCount.
        /// </summary>
        public int PrintTotalCount { get; set; }
        
        /// <summary>
        /// Nullable floats, so a ratio that was not set is null rather than 0.
        /// </summary>
        public float? PrintSameRatio { get; set; }

        public float? PrintChainRatio { get; set; }     

        public int CopyBlackCount { get; set; }
        
        public int CopyColorCount { get; set; }
        
        public int CopyTotalCount { get; set; }

        public float? CopySameRatio { get; set; }

        public float? CopyChainRatio { get; set; }

        public int ScanTotalCount { get; set; }

        public float? ScanSameRatio { get; set; }

        public float? ScanChainRatio { get; set; }
    }
}
