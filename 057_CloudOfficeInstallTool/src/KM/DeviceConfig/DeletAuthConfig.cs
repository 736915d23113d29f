/*
 * Clears the authentication settings on a device. It queries the device at the given address with
 * the administrator password, then applies the auth mode with all four flags false, once for the
 * PullPrint application type and once for Authentication, trying each separately.
 */
using CloudOfficeInstallTool.KM.Common;
using CloudOfficeInstallTool.KM.Dto;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace CloudOfficeInstallTool.KM.DeviceConfig
{
    public class DeletAuthConfig : IDeviceConfig
    {
        public bool Config(string ip, string passwrod, DeviceConfigInfoDto deviceConfigInfo)
        {
            bool applied = false;
            try
            {
                var config = new MFPConfig()
                {
                    Address = ip,
                    Password = passwrod
                };
                // If the query fails, control goes to the outer catch and the method returns false
                // before any setting is changed.
                config.QueryMFP();

                // The app config advertises only the highest PullPrint and Setup versions that the
                // device reported.
                var appConfig = new AppConfig();
                appConfig.AppFunctionVersion.List.Add(config.FunctionVersion.PullPrint.Highest);
                appConfig.AppFunctionVersion.Highest = config.FunctionVersion.PullPrint.Highest;
                appConfig.SetupFunctionVersion.List.Add(config.FunctionVersion.Setup.Highest);
                appConfig.SetupFunctionVersion.Highest = config.FunctionVersion.Setup.Highest;
                try
                {
                    AuthMode.SetAuthMode(config, appConfig, false, false, false, false, ApplicationType.PullPrint);
                    applied = true;
                }
                catch
                {
                }
                // This runs even if the PullPrint call threw, so one failing type does not block
                // the other.
                try
                {
                    AuthMode.SetAuthMode(config, appConfig, false, false, false, false, ApplicationType.Authentication);
                    applied = true;
                }
                catch
                {
                }
            }
            catch { return false; }
            // Returns true only when at least one application type was updated.
            return applied;
        }
    }
}
