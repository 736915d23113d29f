using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library
{
    public class DevExtNotifyGetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo Request;
        public IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo Response;
    }
}
