/*
 * Passes a device request in and the application's answer out; the handler must set Response.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    public class NotifySetApplicationInfoEventArgs : EventArgs
    {
        public IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo Request;
        public IF.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo Response;
    }
}
