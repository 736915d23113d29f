namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMKeyValuePair
    {
        public int Key { get; set; }

        public string Value { get; set; }
    }
}
