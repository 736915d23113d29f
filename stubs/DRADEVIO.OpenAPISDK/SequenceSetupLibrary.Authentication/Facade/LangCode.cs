// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the language of the authentication screen's texts.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum LangCode { Japanese, SimplifiedChinese, CH }
}
