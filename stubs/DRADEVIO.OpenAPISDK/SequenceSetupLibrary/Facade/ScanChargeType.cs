// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): how scans are charged.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum ScanChargeType { FileBased, Sheet, Send }
}
