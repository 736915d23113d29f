using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtStartJobNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library
{
    /// <summary>
    /// Event arguments of the DevExtStartJob event
    /// </summary>
    public class DevExtStartJobEventArgs : System.EventArgs
    {
        /// <summary>
        /// IP address
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// Request data
        /// </summary>
        public DevReqExtStartJob Request;

        /// <summary>
        /// Response data
        /// </summary>
        public DevResExtStartJob Response;
    }
}
