// Stand-in for the device vendor's OpenAPI SDK library SequenceScanLibrary (not served): the server the devices call; each message raises the event of its name and the handler's response is the reply.
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>Device-facing server: each device message raises the event of its name (FacadeServerBase).</summary>
    public class ScanServer : FacadeServerBase
    {
        public ScanServer(string address) : base(address) { }

        public event SessionBeginEventHandler SessionBegin;
        public event SessionEndEventHandler SessionEnd;
        public event ApplicationAuthenticateWithScreenEventHandler ApplicationAuthenticateWithScreen;
        public event AuthenticationScreenItemsRequestEventHandler AuthenticationScreenItemsRequest;
        public event CategoryScreenItemsEventHandler CategoryScreenItemsRequest;
        public event ImageTransferSettingRequestEventHandler ImageTransferSettingRequest;
        public event CustomSettingValidateEventHandler CustomSettingValidate;
        public event CustomSettingScreenItemsRequestEventHandler CustomSettingScreenItemsRequest;
        public event InitialPanelScreenRequestEventHandler InitialPanelScreenRequest;
        public event InputControlValidateEventHandler InputControlValidate;
        public event JobStatusNotifyEventHandler JobStatusNotify;
        public event JobTicketScreenItemsRequestEventHandler JobTicketScreenItemsRequest;
        public event MessageScreenItemsRequestEventHandler MessageScreenItemsRequest;
        public event PanelScreenRequestEventHandler PanelScreenRequest;
        public event PanelDialogCloseEventHandler PanelDialogClose;
        public event PanelDialogItemsRequestEventHandler PanelDialogItemsRequest;
        public event PanelDialogRequestEventHandler PanelDialogRequest;
        public event PanelScreenValidateEventHandler PanelScreenValidate;
        public event SelectionListItemsRequestEventHandler SelectionListItemsRequest;
        public event SearchSelectionListItemsRequestEventHandler SearchSelectionListItemsRequest;
        public event ApplicationAuthenticateEventHandler ApplicationAuthenticate;
        public event WebServiceAccessInfoWithOptionalScreenEventHandler WebServiceAccessInfoWithOptionalScreen;
        public event WebServicesAccessInfoScreenItemsEventHandler WebServicesAccessInfoScreenItemsRequest;
    }
}
