/*
 * Runs KmIwsManagent.Install against an IWS listener on a port chosen at run time and checks what
 * the device received and kept. The outcomes covered are a refused install, a refused delete of a
 * same-named app, and a login rejected for a wrong password. A further test checks TarFile
 * extraction without overwrite. MakePackage builds each package fresh in the temp folder, and no
 * [Collection] is needed because no port here is fixed.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using CloudOfficeInstallTool.KM.Iws;
using DRADEVIO.CoreLib.Lms;
using DRADEVIO.CoreLib.Lms.Http.Soap.WebApiLms.Msg;
using DRADEVIO.OpenAPISDK.DeviceStandIn;
using Xunit;

namespace SdkTools.Tests
{
    /// <summary>
    /// 057's IWS install (KmIwsManagent) against the stand-in device's OpenAPI web service on a free
    /// port ("127.0.0.1:port" as the device address). The licence step goes to the stand-in licence
    /// client, which refuses, so the device installs and removes nothing.
    /// </summary>
    public class InstallToolTests
    {
        /// <summary>
        /// Binding port 0 lets the system choose an unused port; the listener is stopped at once so
        /// the device can bind that same number.
        /// </summary>
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>A package as 057 reads one: a tar holding .appinfo, written by 057's own TarFile.</summary>
        private static string MakePackage(string name)
        {
            // A GUID-named folder per call keeps the packages of different tests apart; the .iws
            // file is written beside it with the same name plus the extension.
            string folder = Path.Combine(Path.GetTempPath(), "iws" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // The .appinfo gives AppID APP0001 and the name passed in, the same pair the second
            // test pre-installs.
            File.WriteAllText(Path.Combine(folder, ".appinfo"),
                "<AppInfo><IWSVersion>1.0</IWSVersion><AppID>APP0001</AppID><Name>" + name + "</Name><Version>2.1</Version>"
                + "<AppType>0</AppType><VendorName>Stand-in vendor</VendorName><Kiosk>1</Kiosk></AppInfo>");
            string package = folder + ".iws";
            new TarFile().CreateFromDirectory(folder, package, true);
            return package;
        }

        [Fact]
        public void Install_ReadsThePackageAndAsksTheDevice_ButTheRefusedLicenceLeavesItUninstalled()
        {
            int port = FreePort();
            using (StandInIwsDevice device = new StandInIwsDevice("12345678", port) { RebootMilliseconds = 200 })
            {
                device.Start();
                bool installed = KmIwsManagent.Install("127.0.0.1:" + port, "12345678", MakePackage("ScanApp"));

                Assert.False(installed);
                Assert.Empty(device.InstalledApps);
                // GetDeviceInformation is filtered out wherever it occurs; the remaining calls
                // must be exactly the app list, request code, install and reboot, in that order.
                Assert.Equal(new[] { "IwsGetAppList", "IwsGetRequestCode", "IwsInstallApp", "AppReqExtReboot" },
                    Array.FindAll(device.Received, n => n != "GetDeviceInformation"));
            }
        }

        [Fact]
        public void Install_OverAnInstalledAppOfThatName_StopsWhenTheRefusedDeleteCodeKeepsIt()
        {
            int port = FreePort();
            using (StandInIwsDevice device = new StandInIwsDevice("12345678", port))
            {
                // Added before Start with the package's AppID and name but version 2.0, so Install
                // finds it in the app list and must delete it before installing.
                device.AddInstalledApp("APP0001", "ScanApp", "2.0");
                device.Start();

                ApplicationException ex = Assert.Throws<ApplicationException>(() => KmIwsManagent.Install("127.0.0.1:" + port, "12345678", MakePackage("ScanApp")));

                // The message starts with the delete-error text, and the old app is still the only
                // one installed.
                Assert.StartsWith("删除错误", ex.Message);
                Assert.Single(device.InstalledApps);
            }
        }

        [Fact]
        public void Extract_WithoutOverwriteOverAnExistingFile_KeepsTheFolderItExtractsInto()
        {
            // The target already holds a .appinfo, which the package also contains, plus an
            // unrelated notes.txt.
            string folder = Path.Combine(Path.GetTempPath(), "iws" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, ".appinfo"), "<AppInfo/>");
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "mine");

            // With overwrite false the clash on .appinfo is expected to throw; ThrowsAny accepts
            // any exception type.
            Assert.ThrowsAny<Exception>(() => new TarFile().ExtractToDirectory(MakePackage("ScanApp"), folder, false));

            // notes.txt must survive, so a failed extract must leave the folder it was given in
            // place.
            Assert.Equal("mine", File.ReadAllText(Path.Combine(folder, "notes.txt")));
        }

        [Fact]
        public void Install_WithTheWrongAdministratorPassword_IsRefusedByTheDevice()
        {
            int port = FreePort();
            using (StandInIwsDevice device = new StandInIwsDevice("12345678", port))
            {
                device.Start();
                // The wrong password must surface as an ApplicationException whose message is
                // exactly "fail login".
                ApplicationException ex = Assert.Throws<ApplicationException>(() => KmIwsManagent.Install("127.0.0.1:" + port, "wrong", MakePackage("ScanApp")));
                Assert.Equal("fail login", ex.Message);
            }
        }
    }
}
