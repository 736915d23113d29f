// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): the custom setting button of a job ticket.
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    public class JobTicketCustomSetting
    {
        public bool Enabled { get; set; }
        /// <summary>True: the button opens the application's custom setting screen.</summary>
        public bool LinkCustomSettingScreen { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
