// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): how the device limits use by counters or credit.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class CounterLimitSetting
    {
        public LimitType LimitType { get; set; }
        public CreditLimitSetting CreditLimit { get; set; } = new CreditLimitSetting();
        public bool AutoDeleteOverflowJobs { get; set; }
        /// <summary>Minutes a job over the limit is kept; 0 keeps none.</summary>
        public int JobExpiryTime { get; set; }
    }
}
