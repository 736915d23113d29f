// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): asks the device whether the application of that number may log a user in now.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    public class ConfirmLoginStatusRequest : AuthAppRequest
    {
        public ConfirmLoginStatusRequest(int appNo)
        {
            AppNo = appNo;
        }

        public int AppNo { get; private set; }
    }
}
