/*
 * Passes a device request in and the application's answer out; the handler must set Response.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    public class NotifyGetApplicationInfoEventArgs : EventArgs
    {
        public IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo Request;
        public IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo Response;
    }
}
