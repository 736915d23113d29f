using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library
{
    /// <summary>
    /// Event data of the DevExtJobStatus message: the device's address with its request and the reply.
    /// </summary>
    public class DevExtJobStatusEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtJobStatusNS.DevReqExtJobStatus Request;
        public IF.DevResExtJobStatusNS.DevResExtJobStatus Response;
    }
}
