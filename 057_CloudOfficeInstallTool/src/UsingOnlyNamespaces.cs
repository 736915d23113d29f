// Namespaces that files name in `using` lines and use nothing from (KMAppConsole: KM.OpenApis;
// RegistToMFP: Macros, KM.Contralller). Declared empty so those lines resolve; the main form is in mdiMain.
namespace CloudOfficeInstallTool.KM.OpenApis { }
namespace CloudOfficeInstallTool.Macros { }
namespace CloudOfficeInstallTool.KM.Contralller { }
