namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class WaterMarkSearchInfo : PageParameter
    {
        public string Account { get; set; }

        public string Department { get; set; }

        public int ListContentType { get; set; }
    }
}
