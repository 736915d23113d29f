// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): scan setting values used by the panel library.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public enum ScanResolutionType
    {
        Dpi200x100,
        Dpi200x200,
        Dpi300x300,
        Dpi400x400,
        Dpi600x600,
        UNDEFINED,
        /// <summary>The other name of Dpi300x300.</summary>
        Value300x300 = Dpi300x300,
    }
}
