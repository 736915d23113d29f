using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    /// <summary>
    /// Event data of the DevExtAuthenticate message: the device's address with its request and the reply.
    /// </summary>
    public class DevExtAuthenticateEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate Request;
        public IF.DevResExtAuthenticateNS.DevResExtAuthenticate Response;
    }
}
