/*
 * Adds a department name and string date bounds to the month range and paging filters.
 */
namespace GalbeNex.Web.ViewModels
{
    public class VMDepartmentMonthRatioSearchModel : VMMonthRatioSearchModel
    {
        public string DepartmentName { get; set; }
        public string BeginDate { get; set; }
        public string EndDate { get; set; }
    }
}
