using System;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library
{
    public class DevExtGetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo Request;
        public IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo Response;
    }
}
