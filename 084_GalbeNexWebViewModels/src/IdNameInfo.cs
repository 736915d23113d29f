namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// View model mapped to and from IdNameModel
    /// </summary>
    public class IdNameInfo
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
