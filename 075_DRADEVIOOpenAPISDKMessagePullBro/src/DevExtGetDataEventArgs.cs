using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library
{
    /// <summary>
    /// Event data of the DevExtGetData message: the device's address with its request and the reply.
    /// </summary>
    public class DevExtGetDataEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetDataNS.DevReqExtGetData Request;
        public IF.DevResExtGetDataNS.DevResExtGetData Response;
    }
}
