using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Quota for one department. A null EndTime is not the same as the fixed sentinel date that
    /// stands for the current month.
    /// </summary>
    public class DepartmentAmountDalModel
    {
        public int DepartmentId { get; set; }
        /// <summary>
		/// 黑白打印
		/// </summary>
		public int? PrintBlack { get; set; }

        /// <summary>
        /// 彩色打印
        /// </summary>
        public int? PrintColor { get; set; }

        /// <summary>
        /// 黑白复印
        /// </summary>
        public int? CopyBlack { get; set; }

        /// <summary>
        /// 彩色复印
        /// </summary>
        public int? CopyColor { get; set; }

        /// <summary>
		/// 扫描
		/// </summary>
		public int? ScanCount { get; set; }

        /// <summary>
		/// 截至日期(截至日期1999-12-31 23:59:59.999，表示当月)
		/// </summary>
		public DateTime? EndTime { get; set; }
    }
}
