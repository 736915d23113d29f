// Stand-in for the device vendor's OpenAPI SDK library SequencePullLibrary (not served): the server the devices call; each message raises the event of its name and the handler's response is the reply.
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>Device-facing server: each device message raises the event of its name (FacadeServerBase).</summary>
    public class PullPrintServer : FacadeServerBase
    {
        public PullPrintServer(string address) : base(address) { }

        public event SessionBeginEventHandler SessionBegin;
        public event InitialPanelScreenRequestEventHandler InitialPanelScreenRequest;
        public event PrintSettingRequestEventHandler PrintSettingRequest;
        public event PrintLimitNotifyEventHandler PrintLimitNotify;
        public event ApplicationAuthenticateEventHandler ApplicationAuthenticate;
        public event ApplicationAuthenticateWithScreenEventHandler ApplicationAuthenticateWithScreen;
        public event AuthenticationScreenItemsRequestEventHandler AuthenticationScreenItemsRequest;
        public event DirectoryScreenItemsRequestEventHandler DirectoryScreenItemsRequest;
        public event PanelScreenRequestEventHandler PanelScreenRequest;
        public event PrintObjectScreenItemsRequestEventHandler PrintObjectScreenItemsRequest;
        public event CustomSettingScreenItemsRequestEventHandler CustomSettingScreenItemsRequest;
        public event MessageScreenItemsRequestEventHandler MessageScreenItemsRequest;
        public event ServerStatusScreenItemsRequestEventHandler ServerStatusScreenItemsRequest;
        public event BitmapScreenItemsRequestEventHandler BitmapScreenItemsRequest;
        public event SelectionListItemsRequestEventHandler SelectionListItemsRequest;
        public event JobStartEventHandler JobStart;
        public event PrintObjectDeleteEventHandler PrintObjectDelete;
        public event JobStatusNotifyEventHandler JobStatusNotify;
        public event SessionEndEventHandler SessionEnd;
    }
}
