namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMDepartLimitSearchParam : PageParameter
    {
        public int? DepartmentId { get; set; }

        public string DepartmentIds { get; set; }

        public string DepartmentName { get; set; }
    }
}
