/*
 * Event data for a set-print-limitation exchange, holding an IP address string, its request object
 * and a response object.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    #region DevExtSetPrintLimitation
    public class DevExtSetPrintLimitationEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation Request;
        public IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation Response;
    }
    #endregion
}
