// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): the kinds of OpenAPI application a device knows.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public enum ApplicationType
    {
        Setup,
        Authentication,
        AccountCooperation,
        SelfSmallMFP,
        SelfSmallBrowser,
        SetupApp,
        JobManagement,
        PullScanUnits,
        PullScanWithBrowser,
        USER_DEFINED,
        MachineToolNetworkService,
        AuthenticationBrowser,
        PullPrint,
        Application,
        ApplicationWithAuth,
    }
}
