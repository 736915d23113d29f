using System;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library
{
    public class DevExtNotifySetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo Request;
        public IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo Response;
    }
}
