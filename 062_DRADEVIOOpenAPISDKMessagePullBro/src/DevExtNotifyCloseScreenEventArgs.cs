using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevRptExtNotifyCloseScreenNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library
{
    /// <summary>
    /// Event arguments of the DevExtNotifyCloseScreen event
    /// </summary>
    public class DevExtNotifyCloseScreenEventArgs : System.EventArgs
    {
        /// <summary>
        /// IP address
        /// </summary>
        public string IPAddress;

        /// <summary>
        /// Report data
        /// </summary>
        public DevRptExtNotifyCloseScreen Report;
    }
}
