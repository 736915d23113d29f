namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMRole
    {
        public int IsSystem { get; set; }

        public string Name { get; set; }

        public int RoleId { get; set; }

        public int RoleType { get; set; }

        public string RoleTypeText { get; set; }
    }
}
