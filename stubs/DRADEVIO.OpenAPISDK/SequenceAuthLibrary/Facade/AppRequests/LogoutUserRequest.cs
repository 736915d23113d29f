// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): tells the device to log out the user logged in through the application of that number.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    public class LogoutUserRequest : AuthAppRequest
    {
        public LogoutUserRequest(int appNo, string applicationID)
        {
            AppNo = appNo;
            ApplicationID = applicationID;
        }

        public int AppNo { get; private set; }
        public string ApplicationID { get; private set; }
    }
}
