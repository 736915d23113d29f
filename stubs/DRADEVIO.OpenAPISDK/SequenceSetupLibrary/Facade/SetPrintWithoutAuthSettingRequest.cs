// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets whether jobs without authentication are printed.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetPrintWithoutAuthSettingRequest : SetupRequest
    {
        public SetPrintWithoutAuthSettingRequest()
        {
            PrintWithoutAuthSetting = new PrintWithoutAuthSetting();
        }

        public PrintWithoutAuthSetting PrintWithoutAuthSetting { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
