using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library
{
    public class DevExtNotifyCompleteSetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo Report;
    }
}
