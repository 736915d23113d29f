// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): one message name the application registers to receive.
namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// A message name and whether the device sends it as a request (answered) or a report.
    /// </summary>
    public class MessageInfo
    {
        public enum enumMessageType
        {
            Request,
            Report
        }

        public string MessageName;
        public enumMessageType MessageType;
    }
}
