// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): a device report handed to the application (no reply).
using System;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class DevReportEventArgs : EventArgs
    {
        public string IPAddress;
        public DevMessage Report = new DevMessage();
    }
}
