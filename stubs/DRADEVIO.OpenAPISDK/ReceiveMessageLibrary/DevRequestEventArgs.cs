// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): a device request handed to the application, with the reply it fills in.
using System;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class DevRequestEventArgs : EventArgs
    {
        public string IPAddress;
        public DevMessage Request = new DevMessage();
        public DevMessage Response = new DevMessage();
    }
}
