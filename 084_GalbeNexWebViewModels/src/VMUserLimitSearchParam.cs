namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMUserLimitSearchParam : PageParameter
    {
        public string Account { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string Name { get; set; }
    }
}
