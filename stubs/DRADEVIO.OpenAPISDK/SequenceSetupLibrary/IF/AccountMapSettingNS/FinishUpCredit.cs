// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the credits of the finishing steps.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    public class FinishUpCredit
    {
        public decimal BookletFold { get; set; }
        public decimal OtherFold { get; set; }
        public decimal OnePointStaple { get; set; }
        public decimal MultiPointStaple { get; set; }
        public decimal Punch { get; set; }
    }
}
