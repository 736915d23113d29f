// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): what every device message to a Facade server carries.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Receive
{
    public class FacadeRequest
    {
        /// <summary>The device's node name: each IPv4 octet zero-padded to three digits.</summary>
        public string MfpNode { get; set; }
        public string OpenAPIMessageName { get; set; }
        public string SessionID { get; set; }
        /// <summary>The ID of the user the message is about, where the message names one.</summary>
        public string UserID { get; set; }
    }
}
