using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtCloseScreenNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library
{
    /// <summary>
    /// Event arguments of the DevExtCloseScreen event
    /// </summary>
    public class DevExtCloseScreenEventArgs : System.EventArgs
    {
        /// <summary>
        /// IP address
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// Request data
        /// </summary>
        public DevReqExtCloseScreen Request;

        /// <summary>
        /// Response data
        /// </summary>
        public DevResExtCloseScreen Response;
    }
}
