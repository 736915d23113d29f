// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the link button of the authentication screen.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class LinkButtonSetting
    {
        public bool Enable { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        /// <summary>The screen the button opens.</summary>
        public string NextScreenID { get; set; }
    }
}
