using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library
{
    /// <summary>
    /// Event data of the DevExtSetPrintLimitation message: the device's address with its request and the reply.
    /// </summary>
    public class DevExtSetPrintLimitationEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation Request;
        public IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation Response;
    }
}
