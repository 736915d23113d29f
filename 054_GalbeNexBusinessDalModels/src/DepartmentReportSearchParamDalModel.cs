/*
 * Paged department report search over a begin and end date, with an optional department id.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class DepartmentReportSearchParamDalModel:PageDataParamDalModel
    {
        public int? DepartmentId { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
