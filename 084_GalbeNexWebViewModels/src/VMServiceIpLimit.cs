namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMServiceIpLimit
    {
        public string BeginIp { get; set; }

        public string EndIp { get; set; }
    }
}
