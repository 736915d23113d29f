// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapConfigurationNS.PrintConfiguration.
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapConfigurationNS
{
    public class PrintConfiguration
    {
        public SpecialAddressList SpecialAddressList { get; set; }
    }
}
