/*
 * Checks that AccountMap.getChargeSettingInfo fills the black and full-color simplex prices for
 * print and copy from the price list of the device named in the request. The AuthFixture of the
 * SdkServer collection is injected into the constructor but not used in the test body.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using TORTALIN.DradevioMFP;
using Xunit;

namespace SdkServer.Tests
{
    /// <summary>
    /// 088 AccountMap's charge settings for a device, built from the hub's price list of printer 5
    /// (print 0.10/0.50, copy 0.20/0.80, scan 0.05).
    /// </summary>
    [Collection("SdkServer")]
    public class ChargeSettingTests
    {
        public ChargeSettingTests(AuthFixture fx) { }

        [Fact]
        public void PrintAndCopyDocumentsTakeTheirOwnPrices()
        {
            var e = new ChargeSettingRequestEventArgs();
            e.Request.MfpNode = "127000000001";

            ChargeSettingInfo info = new AccountMap().getChargeSettingInfo(e);

            // Only the first general-documents entry and its simplex prices are checked.
            Assert.Equal(0.10m, info.Print.GeneralDocuments[0].Color.Black.Simplex);
            Assert.Equal(0.50m, info.Print.GeneralDocuments[0].Color.FullColor.Simplex);
            Assert.Equal(0.20m, info.Copy.GeneralDocuments[0].Color.Black.Simplex);
            Assert.Equal(0.80m, info.Copy.GeneralDocuments[0].Color.FullColor.Simplex);
        }
    }
}
