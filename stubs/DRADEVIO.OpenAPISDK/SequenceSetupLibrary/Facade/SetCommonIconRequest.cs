// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets a common icon of an application from a panel icon file.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetCommonIconRequest : SetupRequest
    {
        public SetCommonIconRequest()
        {
            CommonIcon = new CommonIconSetting();
        }

        public string ApplicationID { get; set; }
        public int ApplicationNo { get; set; }
        public IconType IconType { get; set; }
        public CommonIconSetting CommonIcon { get; set; }

        /// <summary>The number the icon was kept under, or 0 (NackError).</summary>
        public int Send(string ipAddress, string adminPassword, string filePath)
        {
            return Result<int>(Post(ipAddress, adminPassword, filePath), "IconNo");
        }
    }
}
