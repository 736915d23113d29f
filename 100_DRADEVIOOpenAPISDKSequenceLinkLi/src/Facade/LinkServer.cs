// Stand-in for the device vendor's OpenAPI SDK library SequenceLinkLibrary (not served): the server the devices call; each message raises the event of its name and the handler's response is the reply.
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
    /// <summary>Device-facing server: each device message raises the event of its name (FacadeServerBase).</summary>
    public class LinkServer : FacadeServerBase
    {
        public LinkServer(string address, ApplicationType applicationType) : base(address)
        {
            ApplicationType = applicationType;
        }

        public ApplicationType ApplicationType { get; private set; }

        public event WebServiceAccessInfoRequestEventHandler WebServiceAccessInfoRequest;
        public event WebServiceAccessInfoStoreRequestEventHandler WebServiceAccessInfoStoreRequest;
    }
}
