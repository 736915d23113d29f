using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library
{
    public class DevExtNotifySetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo Request;
        public IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo Response;
    }
}
