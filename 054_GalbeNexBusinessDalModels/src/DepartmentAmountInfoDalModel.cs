using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Read form of DepartmentAmountDalModel, with Id and DepartmentName added. The scan quota is
    /// named Scan here rather than ScanCount, so mapping by property name skips it.
    /// </summary>
    public class DepartmentAmountInfoDalModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
		/// 部门名称
		/// </summary>
		public string DepartmentName { get; set; }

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
		public int? Scan { get; set; }

        /// <summary>
		/// 截至日期(截至日期1999-12-31 23:59:59.999，表示当月)
		/// </summary>
		public DateTime? EndTime { get; set; }
    }
}
