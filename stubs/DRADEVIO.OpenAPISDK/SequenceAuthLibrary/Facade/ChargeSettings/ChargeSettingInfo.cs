// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): which functions the device charges for.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class ChargeSettingInfo
    {
        public FunctionChargeSetting Copy { get; set; } = new FunctionChargeSetting();
        public FunctionChargeSetting Print { get; set; } = new FunctionChargeSetting();
        public FunctionChargeSetting Scan { get; set; } = new FunctionChargeSetting();
        public FunctionChargeSetting FaxLine1 { get; set; } = new FunctionChargeSetting();
        public FunctionChargeSetting FaxLine2 { get; set; } = new FunctionChargeSetting();
        public FunctionChargeSetting FaxLine3 { get; set; } = new FunctionChargeSetting();
        public FunctionChargeSetting FaxLine4 { get; set; } = new FunctionChargeSetting();
    }
}
