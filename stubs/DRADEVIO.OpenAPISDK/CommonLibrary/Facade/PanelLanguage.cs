// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): display language of the panel.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public enum PanelLanguage
    {
        English,
        Japanese,
        SimplifiedChinese,
        EnUs,
        ZhCn,
    }
}
