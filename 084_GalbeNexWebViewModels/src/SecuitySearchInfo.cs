namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class SecuitySearchInfo : PageParameter
    {
        public int IsOpenMonitor { get; set; }

        public string Name { get; set; }
    }
}
