// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): what every Facade server handler answers.
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Receive
{
    public class FacadeResponse : IDevResponse
    {
        public bool Result { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>The functions the user may use (answer to FunctionLimitationRequest).</summary>
        public DRADEVIO.OpenAPISDK.SequenceUtilityLibrary.Results.FunctionLimitationInfo FunctionLimitation { get; set; } = new DRADEVIO.OpenAPISDK.SequenceUtilityLibrary.Results.FunctionLimitationInfo();
    }
}
