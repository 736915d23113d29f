namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMInfo
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string OName { get; set; }
    }
}
