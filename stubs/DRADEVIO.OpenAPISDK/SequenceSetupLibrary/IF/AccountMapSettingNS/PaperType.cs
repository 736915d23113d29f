// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the paper type a document credit applies to.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public enum PaperType { Standard, Normal, Plain }
}
