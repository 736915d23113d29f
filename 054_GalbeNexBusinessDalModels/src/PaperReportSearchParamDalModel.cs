using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// 纸张报表数据搜索模型
    /// </summary>
    public class PaperReportSearchParamDalModel
    {
        /// <summary>
        /// 标识
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }
        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 部门ID
        /// </summary>
        public int? DepartmentId { get; set; }
    }
}
