/*
 * Paging parameters plus an optional month range, where either bound may be null; the department
 * search extends it.
 */
using System;

namespace GalbeNex.Web.ViewModels
{
    public class VMMonthRatioSearchModel : PageParameter
    {
        /// <summary>
        /// 开始月份
        /// </summary>
        public DateTime? BeginMonth { get; set; }
        /// <summary>
        /// 结束月份
        /// </summary>
        public DateTime? EndMonth { get; set; }
    }
}
