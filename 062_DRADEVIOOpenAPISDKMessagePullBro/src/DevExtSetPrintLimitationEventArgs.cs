using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtSetPrintLimitationNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library
{
    /// <summary>
    /// Event arguments of the DevExtSetPrintLimitation event
    /// </summary>
    public class DevExtSetPrintLimitationEventArgs : System.EventArgs
    {
        /// <summary>
        /// IP address
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// Request data
        /// </summary>
        public DevReqExtSetPrintLimitation Request;

        /// <summary>
        /// Response data
        /// </summary>
        public DevResExtSetPrintLimitation Response;
    }
}
