using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library
{
    /// <summary>
    /// Event data of the DevExtConfirmStartJob message: the device's address with its request and the reply.
    /// </summary>
    public class DevExtConfirmStartJobEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob Request;
        public IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob Response;
    }
}
