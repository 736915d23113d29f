namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class SDKServiceUpdateParam
    {
        public int Id { get; set; }

        public int? MainId { get; set; }

        public string Name { get; set; }
    }
}
