// Stand-in for the device vendor's OpenAPI SDK library SequenceUtilityLibrary (not served): how far a user may type send addresses by hand. Compiled into CommonLibrary, whose FacadeResponse carries the function limitation.
namespace DRADEVIO.OpenAPISDK.SequenceUtilityLibrary.Results
{
    public class AddressManualInputLimitation
    {
        /// <summary>True: only fax numbers may be typed.</summary>
        public bool FaxOnly { get; set; }
    }
}
