/*
 * Runs KMMfpConfig's Main through reflection with an IP, an admin password and a version, captures
 * what it prints, and checks the remote setup the listener then holds. The cases are a successful
 * run, its exit code, a second run once SSL is on, a wrong password and an unsupported version.
 * The description port 80 is fixed, so the class joins the "Device ports" collection with the
 * other classes that bind it. Only the OpenAPI port is picked free.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using DRADEVIO.OpenAPISDK.DeviceStandIn;
using Xunit;

namespace SdkTools.Tests
{
    /// <summary>
    /// 064 KMMfpConfig's Main against the stand-in device. The device description is read from
    /// http://IP/DeviceDescription (port 80, fixed by the code), so the stand-in serves it at
    /// 127.0.0.1:80; the OpenAPI port it names is a free one.
    /// </summary>
    [Collection("Device ports")]
    public class KMMfpConfigTests
    {
        /// <summary>
        /// Same free-port probe as in the other device tests; here it supplies only the OpenAPI
        /// port.
        /// </summary>
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Holds Main's return value from the latest RunMain. It can be static because xUnit runs
        /// the tests of one class one after another.
        /// </summary>
        private static int exitCode;

        private static string RunMain(params string[] args)
        {
            // The assembly is loaded by name and Main is looked up whether public or not, so the
            // tests do not depend on Main's visibility.
            MethodInfo main = Assembly.Load("KMMfpConfig").GetType("KMMfpConfig.Program")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            // Console.Out is swapped for a StringWriter and restored in finally even when Main
            // throws, so later tests write to the real console again.
            TextWriter old = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Main's value is expected to be an int; it is kept for
                // Main_ExitsWithZeroOnceTheDeviceTookTheSetup.
                exitCode = (int)main.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(old);
            }
            return output.ToString();
        }

        [Fact]
        public void Main_SetsTheRemoteSetupOnTheDevice()
        {
            using (StandInSetupDevice device = new StandInSetupDevice("admin-pw", FreePort(), 80))
            {
                device.Start();
                string output = RunMain("127.0.0.1", "admin-pw", "5.0");

                // After the success text, three sections are checked: SslPortNo 50003 with UseSsl
                // 2 in OpenAPISetting, PortNo 59158 in TcpSocketSetting, and SleepTransitionTime
                // 30 in PowerSaveSetting.
                Assert.Contains("配置打印机信息成功", output);
                string openApi = device.GetRemoteSetup("OpenAPISetting");
                Assert.Contains("<SslPortNo>50003</SslPortNo>", openApi);
                Assert.Contains("<UseSsl>2</UseSsl>", openApi);
                Assert.Contains("<PortNo>59158</PortNo>", device.GetRemoteSetup("TcpSocketSetting"));
                Assert.Contains("<SleepTransitionTime>30</SleepTransitionTime>", device.GetRemoteSetup("PowerSaveSetting"));
            }
        }

        [Fact]
        public void Main_ExitsWithZeroOnceTheDeviceTookTheSetup()
        {
            using (StandInSetupDevice device = new StandInSetupDevice("admin-pw", FreePort(), 80))
            {
                device.Start();
                RunMain("127.0.0.1", "admin-pw", "5.0");

                // exitCode was set by the RunMain call just above.
                Assert.Equal(0, exitCode);
            }
        }

        [Fact]
        public void Main_RunsAgainOnceItsSetupTurnedSslOn()
        {
            // The device's certificate, as its start uses it (made by the start's build).
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            // The path is resolved from the folder four levels above the test's base directory;
            // the cert.p12 there opens with an empty password.
            string certificate = Path.Combine(root, "stubs", "DRADEVIO.OpenAPISDK", "DeviceStandIn", "Start", "bin", "Release", "Cert", "cert.p12");
            using (StandInSetupDevice device = new StandInSetupDevice("admin-pw", FreePort(), 80))
            {
                // The listener gets a certificate and SslPortNo 50003, the SSL port the first run
                // writes, so the second run meets SSL as the first run configured it.
                device.Certificate = new X509Certificate2(certificate, "");
                device.SslPortNo = 50003;
                device.Start();

                Assert.Contains("配置打印机信息成功", RunMain("127.0.0.1", "admin-pw", "5.0"));
                // The second run must succeed too, against the device as the first run left it.
                Assert.Contains("配置打印机信息成功", RunMain("127.0.0.1", "admin-pw", "5.0"));
                // After both runs no login key may remain held on the device.
                Assert.Null(device.LoggedInKey);
            }
        }

        [Fact]
        public void Main_WithAWrongAdminPassword_IsRefusedAndSetsNothing()
        {
            using (StandInSetupDevice device = new StandInSetupDevice("admin-pw", FreePort(), 80))
            {
                device.Start();
                string output = RunMain("127.0.0.1", "wrong", "5.0");

                // The output must carry both the failure text and AuthenticationError, and
                // OpenAPISetting must stay unwritten.
                Assert.Contains("登录打印机失败", output);
                Assert.Contains("AuthenticationError", output);
                Assert.Null(device.GetRemoteSetup("OpenAPISetting"));
                Assert.Null(device.LoggedInKey);
            }
        }

        [Fact]
        public void Main_WithAVersionTheLibraryDoesNotBuild_ReportsTheError()
        {
            using (StandInSetupDevice device = new StandInSetupDevice("admin-pw", FreePort(), 80))
            {
                device.Start();
                // Version 2.9 must make Main print its setting-error text without writing
                // OpenAPISetting.
                string output = RunMain("127.0.0.1", "admin-pw", "2.9");

                Assert.Contains("设置机器信息异常", output);
                Assert.Null(device.GetRemoteSetup("OpenAPISetting"));
            }
        }
    }
}
