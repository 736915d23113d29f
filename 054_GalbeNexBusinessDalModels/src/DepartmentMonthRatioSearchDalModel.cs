/*
 * Adds a department name keyword to the month range search.
 */
namespace GalbeNex.Business.DalModels
{
    public class DepartmentMonthRatioSearchDalModel:MonthRatioSearchDalModel
    {
        /// <summary>
        /// 部门名称关键字
        /// </summary>
        public string DepartmentName { get; set; }
    }
}
