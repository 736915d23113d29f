using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library
{
    public class DevExtNotifyCompleteSetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo Report;
    }
}
