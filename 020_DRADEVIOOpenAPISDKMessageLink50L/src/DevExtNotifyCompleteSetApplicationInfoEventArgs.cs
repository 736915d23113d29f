using System;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library
{
    public class DevExtNotifyCompleteSetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtNotifyCompleteSetApplicationInfoNS.DevRptExtNotifyCompleteSetApplicationInfo Report;
    }
}
