// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): where the device sends a scan.
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    public class ImageTransferSetting
    {
    }
}
