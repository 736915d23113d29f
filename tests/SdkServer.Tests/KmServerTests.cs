using GalbeNex.SDK.Dradevio.Common;
using TORTALIN.DradevioMFP;
using Xunit;

namespace SdkServer.Tests
{
    /// <summary>
    /// 088 KmServer as the SDK service (hosts/GalbeNex.SDK.DradevioMFPService) starts and stops it, on free ports.
    /// </summary>
    [Collection("SdkServer")]
    public class KmServerTests
    {
        public KmServerTests(AuthFixture fx) { }

        [Fact]
        public void StoppedServerCanListenAgainOnItsPort()
        {
            // As if the service had registered already: InitServer's registration loop never ends, and a
            // thread of it left in a call to the hub stops the runner from unloading the tests.
            typeof(GalbeNex.SDK.DradevioMFP.BaseBll).GetField("isRegister", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, true);
            ConfigUtils.Port = HubStandIn.FreePort();
            ConfigUtils.LocahostRemotePort = HubStandIn.FreePort();
            var first = new KmServer();
            Assert.True(first.InitServer());
            first.StopServer();

            var second = new KmServer();
            Assert.True(second.InitServer());
            second.StopServer();
        }
    }
}
