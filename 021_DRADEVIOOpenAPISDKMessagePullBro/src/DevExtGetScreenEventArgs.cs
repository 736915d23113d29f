using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library
{
    /// <summary>
    /// Event data of the DevExtGetScreen message: the device's address with its request and the reply.
    /// </summary>
    public class DevExtGetScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetScreenNS.DevReqExtGetScreen Request;
        public IF.DevResExtGetScreenNS.DevResExtGetScreen Response;
    }
}
