// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the money part of a credit.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class CreditCharge
    {
        public bool Enabled { get; set; }
        public decimal Remaining { get; set; }
        public decimal Return { get; set; }
        /// <summary>The amount the user may still spend on the job.</summary>
        public decimal Rental { get; set; }
    }
}
