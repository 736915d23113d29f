// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets the public user's function limitation.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetFunctionLimitationSettingRequest : SetupRequest
    {
        public SetFunctionLimitationSettingRequest()
        {
            FunctionLimitationSetting = new FunctionLimitationSetting();
        }

        public FunctionLimitationSetting FunctionLimitationSetting { get; set; }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
