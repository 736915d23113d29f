// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charge a device reports for one finished job.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class ChargeInfo
    {
        public NotifyJobType JobType { get; set; }
        public ChargeJobInfo Copy { get; set; }
        public ChargeJobInfo Print { get; set; }
        public ChargeJobInfo Scan { get; set; }
        public ChargeJobInfo Fax { get; set; }
    }
}
