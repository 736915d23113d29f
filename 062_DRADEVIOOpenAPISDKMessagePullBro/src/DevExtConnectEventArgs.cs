using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library
{
    /// <summary>
    /// Event data of the DevExtConnect message: the device's address with its request and the reply.
    /// </summary>
    public class DevExtConnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConnectNS.DevReqExtConnect Request;
        public IF.DevResExtConnectNS.DevResExtConnect Response;
    }
}
