/*
 * Runs the sequence-link manager in both directions against StandInDevice. The application sends
 * SetApplicationInfo to the device's port, and the device calls back on the application's receive
 * port, where an EventGetApplicationInfo handler builds the answer. Each test takes two free
 * ports, one per direction, and the round trip runs for function versions 5.1 and 4.10. Two
 * further tests check that receiving on any version leaves the configured send version unchanged,
 * and that a request with no handler attached is refused with code 130.
 */
using System.IO;
using DRADEVIO.OpenAPISDK.DeviceStandIn;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;
using Xunit;

namespace Sdk.Link.Tests
{
    public class SequenceLinkTests
    {
        private static FunctionVersion Version(string major, string minor)
        {
            // Application type 13 with an empty Special field; only major and minor vary between
            // tests.
            return new FunctionVersion { ApplicationType = "13", Major = major, Minor = minor, Special = "" };
        }

        /// <summary>
        /// The send settings point at the device port with protocol version 1.0, and the receive
        /// settings at the application's port. When receive is given the two-argument Init is used,
        /// otherwise the one-argument overload.
        /// </summary>
        private static MainControlManager Manager(int devicePort, int appPort, string major, string minor, ReceiveFunctionVersionType? receive = null)
        {
            MainControlManager manager = new MainControlManager("127.0.0.1");
            manager.InitCommonLibrarySetting(new CommonLibrarySetting { LogInfo = new LogInfo { OutputFolder = Path.GetTempPath() } });
            DeviceCommunicationSetting dcs = new DeviceCommunicationSetting();
            dcs.SendSetting = new SendSetting
            {
                Port = devicePort,
                Timeout = 5000,
                SslProtocolType = SslProtocolType.Tls12,
                OpenAPIVersion = new OpenAPIVersion { ProtocolVersion = new ProtocolVersion { Major = "1", Minor = "0" } }
            };
            dcs.ReceiveSetting = new ReceiveSetting { Port = appPort };
            dcs.FunctionVersionSetting = new FunctionVersionSetting { FunctionVersion = Version(major, minor) };
            if (receive.HasValue) manager.InitDeviceCommunicationSetting(dcs, receive.Value);
            else manager.InitDeviceCommunicationSetting(dcs);
            return manager;
        }

        [Theory]
        [InlineData("5", "1")]
        [InlineData("4", "10")]
        public void SetApplicationInfo_then_the_device_gets_it_back_from_the_application(string major, string minor)
        {
            int devicePort = MessageLink51Tests.FreePort();
            int appPort = MessageLink51Tests.FreePort();
            using (StandInDevice device = new StandInDevice(devicePort))
            using (MainControlManager manager = Manager(devicePort, appPort, major, minor))
            {
                device.Start();

                ReqSetApplicationInfo request = new ReqSetApplicationInfo();
                request.FunctionVersion = Version(major, minor);
                request.ApplicationRegistration = new ApplicationRegistration { No = "7" };
                request.User = new User { Name = "alice", GUID = "g-1" };
                // Status "1" and device-side XML containing No 7 show that the request reached the
                // device.
                StatusInfo status = manager.SetApplicationInfo(request);

                Assert.Equal("1", status.TotalStatus);
                Assert.Contains("<No>7</No>", device.ApplicationInfo);

                // Attached before StartReceiveEventControl so that the first incoming request
                // finds the handler. It echoes the request's version and builds ContentID from the
                // request's user name.
                manager.EventGetApplicationInfo += (sender, e) =>
                {
                    e.Response = new ResGetApplicationInfo();
                    e.Response.FunctionVersion = e.Request.FunctionVersion;
                    e.Response.Result = new Result { ResultInfo = "1" };
                    e.Response.ContentID = "content-" + e.Request.User.Name;
                };
                manager.StartReceiveEventControl();

                // The device connects to appPort and gets back the raw XML reply, so the checks
                // look for text: the ContentID built from the user name, result 1, and the minor
                // version echoed from the request.
                string answer = device.RequestApplicationInfo(appPort);

                Assert.Contains("<ContentID>content-alice</ContentID>", answer);
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                Assert.Contains("<Minor>" + minor + "</Minor>", answer);
            }
        }

        [Fact]
        public void Receiving_on_every_version_keeps_the_send_version_in_the_setting()
        {
            // Nothing is sent here; the ports only fill the settings.
            using (MainControlManager manager = Manager(MessageLink51Tests.FreePort(), MessageLink51Tests.FreePort(), "4", "10", ReceiveFunctionVersionType.Any))
            {
                FunctionVersion version = manager.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                Assert.Equal("4", version.Major);
                Assert.Equal("10", version.Minor);
            }
        }

        [Fact]
        public void Without_a_handler_the_device_gets_a_not_registered_nack()
        {
            int devicePort = MessageLink51Tests.FreePort();
            int appPort = MessageLink51Tests.FreePort();
            using (StandInDevice device = new StandInDevice(devicePort))
            using (MainControlManager manager = Manager(devicePort, appPort, "5", "1"))
            {
                device.Start();
                // Receiving starts with no EventGetApplicationInfo handler attached.
                manager.StartReceiveEventControl();

                string answer = device.RequestApplicationInfo(appPort);

                // The device gets a negative result, ResultInfo 2, carrying code 130.
                Assert.Contains("<ResultInfo>2</ResultInfo>", answer);
                Assert.Contains("<Code>130</Code>", answer);
            }
        }
    }
}
