using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    /// <summary>
    /// Event data of the DevExtDisconnect message: the device's address with its request and the reply.
    /// </summary>
    public class DevExtDisconnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtDisconnectNS.DevReqExtDisconnect Request;
        public IF.DevResExtDisconnectNS.DevResExtDisconnect Response;
    }
}
