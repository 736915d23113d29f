// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the server the devices call; each message raises the event of its name and the handler's response is the reply.
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>Device-facing server: each device message raises the event of its name (FacadeServerBase).</summary>
    public class AuthServer : FacadeServerBase
    {
        public AuthServer(string address) : base(address) { }

        public event DeviceConnectConfirmEventHandler DeviceConnectConfirm;
        public event MessageScreenItemsRequestEventHandler MessageScreenItemsRequest;
        public event CustomAuthenticationScreenItemsRequestEventHandler CustomAuthenticationScreenItemsRequest;
        public event UserAuthenticateEventHandler UserAuthenticate;
        public event UserAuthenticateWithPullPrintEventHandler UserAuthenticateWithPullPrint;
        public event UserRegistrationScreenRequestEventHandler UserRegistrationScreenRequest;
        public event UserRegistrationScreenItemsRequestEventHandler UserRegistrationScreenItemsRequest;
        public event UserBiometricDataRegistrationEventHandler UserBiometricDataRegistration;
        public event FunctionLimitationRequestEventHandler FunctionLimitationRequest;
        public event CreditRequestEventHandler CreditRequest;
        public event CreditReturnEventHandler CreditReturn;
        public event ChargeSettingRequestEventHandler ChargeSettingRequest;
        public event ChargeNotifyEventHandler ChargeNotify;
        public event MultiLevelUserAuthenticateEventHandler MultiLevelUserAuthenticate;
        public event CounterTicketRequestEventHandler CounterTicketRequest;
        public event CounterTicketReturnEventHandler CounterTicketReturn;
        public event CounterNotifyEventHandler CounterNotify;
        public event SpecialUserCounterNotifyEventHandler SpecialUserCounterNotify;
        public event SpecialUserChargeNotifyEventHandler SpecialUserChargeNotify;
        public event DefaultApplicationChangeEventHandler DefaultApplicationChange;
        public event InputControlValidateEventHandler InputControlValidate;
        public event LogoutNotifyEventHandler LogoutNotify;
        public event MyPanelChangeEventHandler MyPanelChange;
        public event StartupRequestEventHandler StartupRequest;
        public event CardWriteEndNotifyEventHandler CardWriteEndStatusNotify;
        public event CardWriteStartNotifyEventHandler CardWriteStartStatusNotify;
        public event CombinedAuthenticationEndNotifyEventHandler CombinedAuthenticationEndStatusNotify;
        public event CombinedAuthenticationStartNotifyEventHandler CombinedAuthenticationStartStatusNotify;
        public event PanelDialogCloseEventHandler PanelDialogClose;
        public event PanelDialogRequestEventHandler PanelDialogRequest;
        public event PanelScreenValidateEventHandler PanelScreenValidate;
        public event PanelScreenRequestEventHandler PanelScreenRequest;
        public event SearchSelectionListItemsRequestEventHandler SearchSelectionListItemsRequest;
        public event SelectionListItemsRequestEventHandler SelectionListItemsRequest;
    }
}
