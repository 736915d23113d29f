// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapConfigurationNS.ScanConfiguration.
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS
{
    public class ScanConfiguration
    {
        public SpecialAddressList SpecialAddressList { get; set; }
    }
}
