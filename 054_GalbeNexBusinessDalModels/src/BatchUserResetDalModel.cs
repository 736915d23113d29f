using System;
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// The field set is identical to BatchUserAmountDalModel: the UserId list, five nullable quotas
    /// and a nullable EndTime. Any quota can be omitted from a request.
    /// </summary>
    public class BatchUserResetDalModel
    {
        /// <summary>
        /// 用户ID集合
        /// </summary>
        public List<int> UserId { get; set; }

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
