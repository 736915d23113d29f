namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ValueTextViewModel
    {
        public string Text { get; set; }

        public int Value { get; set; }
    }
}
