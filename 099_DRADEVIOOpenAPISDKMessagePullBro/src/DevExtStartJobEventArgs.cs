/*
 * Event data for a start-job exchange: an IP address string, the request object and a response
 * object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    #region DevExtStartJob
    public class DevExtStartJobEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtStartJobNS.DevReqExtStartJob Request;
        public IF.DevResExtStartJobNS.DevResExtStartJob Response;
    }
    #endregion
}
