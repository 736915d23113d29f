using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library
{
    public class DevExtGetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo Request;
        public IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo Response;
    }
}
