using System;
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// Applies one set of quotas to many departments at once. DepartmentId holds a list of ids.
    /// Each quota and EndTime is nullable, so any of them can be left empty.
    /// </summary>
    public class BatchDepartmentAmountDalModel
    {
        /// <summary>
        /// 部门ID集合
        /// </summary>
        public List<int> DepartmentId { get; set; }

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
        /// 截止日期
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
