// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): scan setting values used by the panel library.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// The panel library only carries this value from a setting to its snapshot and back; it names no member.
    /// </summary>
    public enum ScanOriginalType
    {
    }
}
