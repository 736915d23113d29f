/*
 * Drives the auth-app install and removal code through devices served on 127.0.0.1. The first test
 * starts the web, setup and SNMP listeners and runs every device-config step in the order
 * OpenApiCommon.deviceConfig holds them. It then checks the state each step left and tries
 * registration. The second test seeds three applications and checks that removal keeps only the
 * unrelated one. Both tests bind fixed ports, so the "Device ports" collection keeps them from
 * running at the same time as other classes that bind those ports.
 */
using System;
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.AuthBrowser;
using CloudOfficeInstallTool.KM.Common;
using CloudOfficeInstallTool.KM.DeviceConfig;
using CloudOfficeInstallTool.KM.Dto;
using DRADEVIO.OpenAPISDK.DeviceStandIn;
using Xunit;

namespace SdkTools.Tests
{
    /// <summary>
    /// 057's auth-app jobs below KMAppConsole's server-info request (tested with the SDK server's site in
    /// SdkServer.Tests): the device-config steps and the browser auth app's register and
    /// remove, with the InstallDto the SDK server answers, against the stand-in device on 127.0.0.1 at
    /// the ports the code fixes (description 80, SNMP 161, OpenAPI 50001, OpenAPI web service 50083).
    /// </summary>
    [Collection("Device ports")]
    public class AuthAppTests
    {
        /// <summary>
        /// Shared by the listeners and by every call under test, so both sides agree on the admin
        /// password.
        /// </summary>
        private const string Password = "12345678";
        private const string EnableOpenApiOid = "1.3.6.1.4.1.18334.1.1.1.5.2.12.1.2.1";

        [Fact]
        public void Install_SetsTheDeviceUp_ThenTheMissingSolutionKeyLeavesTheAppUnregistered()
        {
            using (StandInIwsDevice web = new StandInIwsDevice(Password, 50083) { RebootMilliseconds = 200 })
            using (StandInSetupDevice device = new StandInSetupDevice(Password, 50001, 80))
            using (StandInSnmpDevice snmp = new StandInSnmpDevice(161))
            {
                // All three listeners are started before any step runs, so each step finds its
                // port open.
                web.Start();
                device.Start();
                snmp.Start();

                // Init runs before deviceConfig is read; one deviceInfo object passes through all
                // the steps, so what an early step stores is there for the assertions below.
                OpenApiCommon.Init();
                DeviceConfigInfoDto deviceInfo = new DeviceConfigInfoDto();
                // The step's type name is the assertion message, so a failure names the step that
                // returned false.
                foreach (IDeviceConfig step in OpenApiCommon.deviceConfig)
                    Assert.True(step.Config("127.0.0.1", Password, deviceInfo), step.GetType().Name);

                // One check per step's effect: the value at EnableOpenApiOid is "1", the
                // certificate is installed, the browser is activated, UseSsl is 2 in
                // OpenAPISetting, and the serial number reached deviceInfo.
                Assert.Equal("1", snmp.GetValue(EnableOpenApiOid));
                Assert.True(web.CertificateInstalled);
                Assert.True(web.BrowserActivated);
                Assert.Contains("<UseSsl>2</UseSsl>", device.GetRemoteSetup("OpenAPISetting"));
                Assert.Equal(web.SerialNumber, deviceInfo.SerialNumber);

                InstallDto info = new InstallDto
                {
                    PrinterId = 5, Address = "127.0.0.1", Password = Password, ApiServer = "127.0.0.1", ApiSecondaryServer = "127.0.0.1",
                    ApiAuthPort = 51007, ApiPrintPort = 51009, ApiScanPort = 51008, AuthBrowserServer = "127.0.0.1", AuthBrowserPort = 10141,
                    IsPrintJobChose = true, openApiVersion = "4.12"
                };
                int appNo;
                string msg;
                // Registration is expected to stop before it adds anything: appNo stays 0, msg
                // carries the SLK text, and the setup listener holds no application numbers.
                Assert.False(BrowserImpl.RegisterAuth(info, out appNo, out msg));

                Assert.Equal(0, appNo);
                Assert.Contains("SLK授权信息不存在", msg);
                Assert.Empty(device.Setup.ApplicationNumbers);
            }
        }

        [Fact]
        public void Remove_DeletesTheAuthAndPrintAppsTheDeviceHolds()
        {
            using (StandInIwsDevice web = new StandInIwsDevice(Password, 50083))
            using (StandInSetupDevice device = new StandInSetupDevice(Password, 50001, 80))
            {
                web.Start();
                device.Start();
                // Only the SystemConfig step runs here, and it needs just the web and setup
                // listeners, so no SNMP listener is started.
                Assert.True(new SystemConfig().Config("127.0.0.1", Password, new DeviceConfigInfoDto()));
                // The auth and pull-print apps use the ids and names from AppConntext, which
                // removal is expected to delete; OtherApp has ids of its own.
                device.Setup.AddApplication(AppConntext.AuthId, AppConntext.Name, "AuthenticationBrowser", 4, 12);
                device.Setup.AddApplication(AppConntext.PullId, AppConntext.PullName, "PullPrint", 4, 12);
                int other = device.Setup.AddApplication("OtherApp", "Other", "PullScanUnits", 4, 12);

                // DeleteAuths is judged only by the device afterwards: only the number
                // AddApplication returned for OtherApp may remain.
                BrowserImpl.DeleteAuths(new UninstallDto { Address = "127.0.0.1", Password = Password, ApiServer = "127.0.0.1", ApiPort = 51007 });

                Assert.Equal(new[] { other }, device.Setup.ApplicationNumbers);
            }
        }
    }
}
