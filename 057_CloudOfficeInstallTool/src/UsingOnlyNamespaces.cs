// Namespaces that files name in `using` lines and use nothing from (KMAppConsole: KM.OpenApis;
// RegistToMFP: Macros, KM.Contralller; AuthenticationSetup: the SDK's IF.DeviceSettingNS and its
// ApplicationSettingNS.AutheticationSettingNS). Declared empty so those lines resolve (an empty
// namespace is not seen from another assembly); the main form is in mdiMain.
namespace CloudOfficeInstallTool.KM.OpenApis { }
namespace CloudOfficeInstallTool.Macros { }
namespace CloudOfficeInstallTool.KM.Contralller { }
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS { }
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceSettingNS.ApplicationSettingNS.AutheticationSettingNS { }
