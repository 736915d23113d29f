// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): mirror of the repo's DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SpecialAddressListNS.SpecialAddress.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS
{
    public class SpecialAddress
    {
        public string ID { get; set; }
        public string Address { get; set; }
    }
}
