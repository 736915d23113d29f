/*
 * Holds one user's copy, print and scan counters with account, name and department. The counters
 * are ints that default to 0, and DepartmentId is nullable, so a row may have no department.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMUserCountReport
    {
        public string Account { get; set; }

        public int CopyBlackCount { get; set; }

        public int CopyColorCount { get; set; }

        public int CopyDuplexCount { get; set; }

        public int CopySimpleCount { get; set; }

        public int CopyTotalCount { get; set; }

        /// <summary>
        /// DepartmentId may be null while DepartmentName is still set, because the two are filled
        /// separately.
        /// </summary>
        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public int PrintBlackCount { get; set; }

        public int PrintColorCount { get; set; }

        public int PrintDuplexCount { get; set; }

        public int PrintSimpleCount { get; set; }

        public int PrintTotalCount { get; set; }

        public int ScanTotalCount { get; set; }
    }
}
