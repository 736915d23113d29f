// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_7Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevResExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevReqExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevResExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.DevRptExtNotifyCompleteSetApplicationInfoNS;


namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library
{
    public class DevExtGetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;

        public DevReqExtGetApplicationInfo Request;

        public DevResExtGetApplicationInfo Response;
    }

    public class DevExtNotifyGetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;

        public DevReqExtNotifyGetApplicationInfo Request;

        public DevResExtNotifyGetApplicationInfo Response;
    }

    public class DevExtNotifySetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;

        public DevReqExtNotifySetApplicationInfo Request;

        public DevResExtNotifySetApplicationInfo Response;
    }

    public class DevExtNotifyCompleteSetApplicationInfoEventArgs : EventArgs
    {
        public string IPAddress;

        public DevRptExtNotifyCompleteSetApplicationInfo Report;
    }

}
