using DRADEVIO.OpenAPISDK.DeviceStandIn;
using GalbeNex.SDK.DradevioMFP;
using Xunit;

namespace SdkServer.Tests
{
    /// <summary>
    /// 088 TerminalHelper's notices, as AuthService and QualetiaServer send them, to the stand-in device
    /// (its OpenAPI port 50001, where the notices go).
    /// </summary>
    public class TerminalHelperTests
    {
        [Fact]
        public void Login_IsTakenByTheAuthenticationApplicationTheDeviceHolds_AndRefusedForAnotherNumber()
        {
            using (StandInSetupDevice device = new StandInSetupDevice("12345678", 50001, HubStandIn.FreePort()))
            {
                device.Start();
                int appNo = device.Setup.AddApplication("TortalinAuthApp", "FenteTec Authentication", "Authentication", 4, 12);
                KMNotifyDto notify = new KMNotifyDto
                {
                    AppId = "TortalinAuthApp", AppNo = appNo, AppName = "FenteTec Authentication", Major = 4, Minor = 12,
                    Login = new KMNotifyLoginDto { Account = "alice", DeviceId = 12, Email = "alice@example.test", Message = "hello", ScanHome = "\\" }
                };

                Assert.True(TerminalHelper.Login("127.0.0.1", true, notify));
                Assert.Equal("alice", device.Setup.LoggedInAccount(appNo));

                notify.AppNo = appNo + 1;
                Assert.False(TerminalHelper.Login("127.0.0.1", true, notify));
            }
        }
    }
}
