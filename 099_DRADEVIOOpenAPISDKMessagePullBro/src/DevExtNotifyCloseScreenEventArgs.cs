/*
 * Event data for a notify-close-screen report: an IP address string and the report, without any
 * response.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    #region DevExtNotifyCloseScreen
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;
    }
    #endregion
}
