namespace GalbeNex.Web.ViewModels
{
    public class VMDepartmentMonthRatioModel : VMMonthRatioBaseModel
    {
        /// <summary>
        /// Nullable, so a row can have no department.
        /// </summary>
        public int? Department_Id { get; set; }
        public string DepartmentName { get; set; }
    }
}
