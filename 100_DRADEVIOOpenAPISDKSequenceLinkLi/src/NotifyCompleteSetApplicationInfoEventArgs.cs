/*
 * Carries a device's completion report; Receive fills Report and reads nothing back.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    public class NotifyCompleteSetApplicationInfoEventArgs : EventArgs
    {
        public IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo Report;
    }
}
