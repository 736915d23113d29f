/*
 * Pairs a GetApplicationInfo request and its response as public fields for event handlers.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    public class GetApplicationInfoEventArgs : EventArgs
    {
        public IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo Request;
        public IF.ResGetApplicationInfoNS.ResGetApplicationInfo Response;
    }
}
