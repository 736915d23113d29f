/*
 * Event data for a confirm-start-job exchange, holding an IP address string with its request
 * object and a response object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    #region DevExtConfirmStartJob
    public class DevExtConfirmStartJobEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob Request;
        public IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob Response;
    }
    #endregion
}
