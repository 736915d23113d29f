/*
 * Per-user report row with department, print and copy counts split into black, colour, simple and
 * duplex, their totals, a scan total, an OutputTotalCost and per-paper counts.
 */
using System.Transactions;
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class UserCountReportDalModel
    {
        public int Id { get; set; }
        public string Account { get; set; }
        public string Name { get; set; }
        public string DepartmentName { get; set; }
        public int? Department_Id { get; set; }
        public int PrintBlackCount { get; set; }
        public int PrintColorCount { get; set; }
        public int PrintSimpleCount { get; set; }
        public int PrintDuplexCount { get; set; }
        /// <summary>
        /// Stored, not computed, so nothing here keeps it equal to the other print counts.
        /// </summary>
        public int PrintTotalCount { get; set; }
        public int CopyBlackCount { get; set; }
        public int CopyColorCount { get; set; }
        public int CopySimpleCount { get; set; }
        public int CopyDuplexCount { get; set; }
        public int CopyTotalCount { get; set; }
        public int ScanTotalCount { get; set; }
        /// <summary>
        /// A long, while every count is an int.
        /// </summary>
        public long OutputTotalCost { get; set; }

        public List<PaperCountReportDalModel> PaperCounts { get; set; }
    }
}
