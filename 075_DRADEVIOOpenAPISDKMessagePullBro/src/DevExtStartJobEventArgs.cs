using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    /// <summary>
    /// Event data of the DevExtStartJob message: the device's address with its request and the reply.
    /// </summary>
    public class DevExtStartJobEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtStartJobNS.DevReqExtStartJob Request;
        public IF.DevResExtStartJobNS.DevResExtStartJob Response;
    }
}
