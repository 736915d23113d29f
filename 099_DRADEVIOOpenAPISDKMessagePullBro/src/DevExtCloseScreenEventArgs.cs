/*
 * Event data for a close-screen exchange, carrying an IP address string, the request object and a
 * response object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    #region DevExtCloseScreen
    public class DevExtCloseScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen Request;
        public IF.DevResExtCloseScreenNS.DevResExtCloseScreen Response;
    }
    #endregion
}
