// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): which number a common icon is kept under.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class CommonIconSetting
    {
        /// <summary>True: the device picks the icon number; false: IconNo is used.</summary>
        public bool AutoNumbering { get; set; }
        public int IconNo { get; set; }
    }
}
