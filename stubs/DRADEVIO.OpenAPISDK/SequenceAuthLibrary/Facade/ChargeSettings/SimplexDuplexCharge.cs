// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charge of one colour mode, one-sided and two-sided.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class SimplexDuplexCharge
    {
        public decimal Simplex { get; set; }
        public decimal Duplex { get; set; }
    }
}
