namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMOption
    {
        public string Text { get; set; }

        public string Value { get; set; }
    }
}
