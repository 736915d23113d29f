namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class FullTexSearch : PageParameter
    {
        public string BeginDate { get; set; }

        public string EndDate { get; set; }

        public string Keyword { get; set; }
    }
}
