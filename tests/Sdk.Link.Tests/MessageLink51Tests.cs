/*
 * Tests the message-link manager against a local StandInDevice on a free loopback port. A request
 * sent through MainControlManager has to reach the device and the device's reply has to fill the
 * response object. A device fault has to come back as an error status. Sending with no settings at
 * all has to throw. Manager sets up the manager in the order the tests use: common library
 * settings first, then device settings built by Setting for the chosen port.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using DRADEVIO.OpenAPISDK.DeviceStandIn;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.AppResExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.StatusInfoNS;
using Xunit;

namespace Sdk.Link.Tests
{
    public class MessageLink51Tests
    {
        /// <summary>
        /// SequenceLinkTests also uses this helper to pick its ports.
        /// </summary>
        internal static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static DeviceCommunicationSetting Setting(int port)
        {
            DeviceCommunicationSetting dcs = new DeviceCommunicationSetting();
            // Port points the sender at the device under test; the timeout value and TLS 1.2 are
            // passed through as given.
            dcs.SendSetting = new SendSetting { Port = port, Timeout = 5000, SslProtocolType = SslProtocolType.Tls12 };
            dcs.FunctionVersionSetting = new FunctionVersionSetting
            {
                FunctionVersion = new FunctionVersion { ApplicationType = "13", Major = "5", Minor = "1", Special = "" }
            };
            return dcs;
        }

        private static MainControlManager Manager(int port)
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");
            CommonLibrarySetting cls = new CommonLibrarySetting();
            // Logs go to the system temp folder, so the tests need no configured folder.
            cls.LogInfo = new LogInfo { OutputFolder = Path.GetTempPath() };
            manager.InitCommonLibrarySetting(cls);
            manager.InitDeviceCommunicationSetting(Setting(port));
            return manager;
        }

        [Fact]
        public void SetApplicationInfo_goes_to_the_device_and_its_answer_comes_back()
        {
            int port = FreePort();
            using (StandInDevice device = new StandInDevice(port))
            {
                device.Start();
                MainControlManager manager = Manager(port);

                AppReqExtSetApplicationInfo input = new AppReqExtSetApplicationInfo();
                input.FunctionVersion = new FunctionVersion { ApplicationType = "13", Major = "5", Minor = "1", Special = "" };
                input.ApplicationRegistration = new ApplicationRegistration { No = "7" };
                AppResExtSetApplicationInfo output = new AppResExtSetApplicationInfo();

                // The response arrives through the ref parameter, while the returned StatusInfo
                // reports the outcome; here "1" means success.
                StatusInfo status = manager.AppReqExtSetApplicationInfo(input, ref output);

                Assert.Equal("1", status.TotalStatus);
                Assert.Equal("1", output.Result.ResultInfo);
                Assert.Equal("5", output.FunctionVersion.Major);
                // ApplicationInfo is the XML the device received, so this checks that registration
                // number 7 was serialized and delivered.
                Assert.Contains("<No>7</No>", device.ApplicationInfo);
            }
        }

        [Fact]
        public void A_device_fault_becomes_an_abort_status()
        {
            int port = FreePort();
            using (StandInDevice device = new StandInDevice(port))
            {
                device.Start();
                MainControlManager manager = Manager(port);
                // A message the device does not serve: the stand-in answers with a soap:Fault.
                UnknownRequest input = new UnknownRequest();
                AppResExtSetApplicationInfo output = new AppResExtSetApplicationInfo();

                // A TotalStatus of "2", with the fault copied into ErrorInfoList[0].Fault, shows
                // that the device's fault comes back as a status instead of an exception.
                StatusInfo status = manager.AppReqExtSetApplicationInfo(input, ref output);

                Assert.Equal("2", status.TotalStatus);
                Assert.Equal("2", status.ErrorInfoList[0].StatusID);
                Assert.Contains("UnknownRequest", status.ErrorInfoList[0].Fault.faultstring);
            }
        }

        [Fact]
        public void Sending_without_device_settings_is_refused()
        {
            // No Init call is made, so the manager has no port or version to send with.
            MainControlManager manager = new MainControlManager("127.0.0.1");
            AppResExtSetApplicationInfo output = new AppResExtSetApplicationInfo();
            Assert.ThrowsAny<Exception>(() => manager.AppReqExtSetApplicationInfo(new AppReqExtSetApplicationInfo(), ref output));
        }

        /// <summary>
        /// Exists only to give the request a type name the device does not serve; the fault string
        /// is expected to contain that name.
        /// </summary>
        public class UnknownRequest : AppReqExtSetApplicationInfo
        {
        }
    }
}
