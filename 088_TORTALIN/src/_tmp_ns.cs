namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade { }
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DevRequests { }
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade.DevResponses { }
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Info { }
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS { }
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Info { }
namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Interface { }
namespace DRADEVIO.OpenAPISDK.SequenceUtilityLibrary.Results { }
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests { }
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevResponses { }
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Base { }
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Facade { }
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos { }
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.PrintSettings { }
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevResponses { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevResponses { }
namespace DRADEVIO.OpenAPISDK.Common { }
namespace DRADEVIO.OpenAPISDK.Common.NativeAPI { }
namespace DRADEVIO.OpenAPISDK.Common.AuthAPI { }
namespace DRADEVIO.OpenAPISDK.UtilityLibrary { }
namespace ThoughtWorks.QRCode.Codec { }
namespace DRADEVIO.OpenAPISDK.UtilityLibrary.Base { }
namespace DRADEVIO.OpenAPISDK.UtilityLibrary.Facade { }
namespace DRADEVIO.OpenAPISDK.UtilityLibrary.Facade.DevRequests { }
namespace DRADEVIO.OpenAPISDK.UtilityLibrary.Facade.DevResponses { }
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade { public class SetApplicationLogoIconRequest{} public class SetCommonIconRequest{} public class SetGroupIconRequest{} public class SetApplicationListIconRequest{} public class DeleteIconRequest{} public class ApplicationInfoCollection{} }
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade { public class ApplicationSettingInfo{} }
namespace TMPX { public class AuthenticateUser{} public class DeviceInfo{} public class SendToRawResultEventArgs{} public class PullPrintUser{} }
