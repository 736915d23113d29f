// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the unit document sizes are charged by.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public enum PaperSizeUnitType { Sheet, Metric, Inch }
}
