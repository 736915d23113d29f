// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): sets what the device charges users without a login.
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class SetSpecialUserChargeSettingRequest : SetupRequest
    {
        public AccountMapSetting AccountMap { get; set; }

        /// <summary>Takes the map (from AccountMapSetting.ToReqSetAccountMap) the request sends.</summary>
        public void Parse(AccountMapSetting accountMap)
        {
            AccountMap = accountMap;
        }

        public bool Send(string ipAddress, string adminPassword)
        {
            return Post(ipAddress, adminPassword, null) != null;
        }
    }
}
