namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMKeyValueInt
    {
        public int Key { get; set; }

        public int Value { get; set; }
    }
}
