using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    /// <summary>
    /// Event data of the DevExtCloseScreen message: the device's address with its request and the reply.
    /// </summary>
    public class DevExtCloseScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen Request;
        public IF.DevResExtCloseScreenNS.DevResExtCloseScreen Response;
    }
}
