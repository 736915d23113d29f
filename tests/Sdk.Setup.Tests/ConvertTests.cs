/*
 * Reaches the 4.12 converter GetRemoteBrowserSetupParameter.ToResSdkIF by reflection, finding its
 * type in the assembly that defines ResGetRemoteBrowserSetup. It checks that the web browser
 * homepage address survives conversion from the message-level response to the SDK response.
 */
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.AppResExtGetRemoteBrowserSetupNS;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.IF.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS;
using Xunit;

namespace Sdk.Setup.Tests
{
    public class ConvertTests
    {
        [Fact]
        public void GetRemoteBrowserSetupResponseKeepsTheWebBrowserSetting()
        {
            // The 4.12 converter is internal and called by the vendor's facade, which the repo lacks.
            MethodInfo toSdk = typeof(ResGetRemoteBrowserSetup).Assembly
                .GetType("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert.GetRemoteBrowserSetupParameter")
                .GetMethod("ToResSdkIF", BindingFlags.Static | BindingFlags.Public);
            var message = new AppResExtGetRemoteBrowserSetup
            {
                WebBrowserSetting = new WebBrowserSetting { BrowserHomepageSetting = new BrowserHomepageSetting { Address = "http://127.0.0.1/home" } }
            };

            // The target is null because the method is static; the message is its only argument,
            // and the result is cast to the SDK response type.
            var res = (ResGetRemoteBrowserSetup)toSdk.Invoke(null, new object[] { message });

            Assert.NotNull(res.WebBrowserSetting);
            Assert.Equal("http://127.0.0.1/home", res.WebBrowserSetting.BrowserHomepageSetting.Address);
        }
    }
}
