using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library
{
    public class DevExtNotifyGetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo Request;
        public IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo Response;
    }
}
