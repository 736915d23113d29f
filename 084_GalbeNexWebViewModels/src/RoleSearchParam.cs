namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class RoleSearchParam : PageParameter
    {
        public string name { get; set; }

        public string type { get; set; }
    }
}
