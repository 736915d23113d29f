// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): the body of one received or answered message.
using System.IO;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// Message XML (the element inside the SOAP body) with its optional attachment.
    /// </summary>
    public class DevMessage
    {
        public string Message;
        public Stream FileStream;
        public string ContentID;
    }
}
