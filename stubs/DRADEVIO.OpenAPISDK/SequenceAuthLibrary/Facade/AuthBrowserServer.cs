// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the server the devices' browser authentication calls; each message raises the event of its name and the handler's response is the reply.
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>Device-facing server for any device (FacadeServerBase).</summary>
    public class AuthBrowserServer : FacadeServerBase
    {
        public AuthBrowserServer() : base("_@_ANY_DEVICE_@_") { }

        public event DeviceConnectConfirmEventHandler DeviceConnectConfirm;
        public event ChargeNotifyEventHandler ChargeNotify;
        public event ChargeSettingRequestEventHandler ChargeSettingRequest;
        public event CreditRequestEventHandler CreditRequest;
        public event CreditReturnEventHandler CreditReturn;
        public event UserAuthenticateWithBrowserEventHandler UserAuthenticate;
        public event FunctionLimitationRequestEventHandler FunctionLimitationRequest;
        public event CounterNotifyEventHandler CounterNotify;
        public event DefaultApplicationChangeEventHandler DefaultApplicationChange;
        public event LogoutNotifyEventHandler LogoutNotify;
        public event MyPanelChangeEventHandler MyPanelChange;
        public event StartupRequestEventHandler StartupRequest;
        public event UserBiometricDataRegistrationEventHandler UserBiometricDataRegistration;
        public event PanelDialogRequestEventHandler PanelDialogRequest;
        public event PanelDialogItemsRequestEventHandler PanelDialogItemsRequest;
        public event PanelDialogCloseEventHandler PanelDialogClose;
        public event SpecialUserChargeNotifyEventHandler SpecialUserChargeNotify;
        public event UserAuthenticateWithPullPrintEventHandler UserAuthenticateWithPullPrint;
        public event SelectionListItemsRequestEventHandler SelectionListItemsRequest;
        public event CounterTicketRequestEventHandler CounterTicketRequest;
        public event CounterTicketReturnEventHandler CounterTicketReturn;
        public event SpecialUserCounterNotifyEventHandler SpecialUserCounterNotify;
        public event SearchSelectionListItemsRequestEventHandler SearchSelectionListItemsRequest;
        public event CardWriteEndNotifyEventHandler CardWriteEndStatusNotify;
        public event CardWriteStartNotifyEventHandler CardWriteStartStatusNotify;
        public event CombinedAuthenticationEndNotifyEventHandler CombinedAuthenticationEndStatusNotify;
        public event CombinedAuthenticationStartNotifyEventHandler CombinedAuthenticationStartStatusNotify;
    }
}
