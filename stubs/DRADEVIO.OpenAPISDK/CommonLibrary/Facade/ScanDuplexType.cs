// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): scan setting values used by the panel library.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public enum ScanDuplexType
    {
        Single,
        /// <summary>Two-sided, bound on the long edge.</summary>
        Long,
    }
}
