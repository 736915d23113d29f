// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charges of the finishing steps.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class FinishUpChargeSetting
    {
        public decimal BookletFold { get; set; }
        public decimal OtherFold { get; set; }
        public decimal OnePointStaple { get; set; }
        public decimal MultiPointStaple { get; set; }
        public decimal Punch { get; set; }
    }
}
