/*
 * Tests MainCheckManager, which loads a definition file named after the WSDL id from a folder and
 * validates requests against it. Each test gets a fresh temp folder holding a one-item definition
 * for LowPowerSetting; the constructor writes it and Dispose deletes it, and xUnit creates a new
 * instance per test, so no test sees another's folder. The tests cover the validation results,
 * loading the item for both version 4.12 and version 3.8, and two argument errors.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PowerSaveSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS;
using Xunit;

namespace Sdk.Setup.Tests
{
    public class MainCheckManagerTests : IDisposable
    {
        /// <summary>
        /// Also the base name of the definition file, SetupTest.xml.
        /// </summary>
        private const string WsdlId = "SetupTest";
        private readonly string m_Folder;

        public MainCheckManagerTests()
        {
            m_Folder = Path.Combine(Path.GetTempPath(), "sdksetup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_Folder);
            // The definition file of the message library: the low-power setting may be left out, and when given it is On or Off.
            File.WriteAllText(Path.Combine(m_Folder, WsdlId + ".xml"),
                "<DefineItems>" +
                "<Item path=\"AppReqExtSetRemoteSetup.PowerSaveSetting.LowPowerSetting\" kdms=\"MayElement\" values=\"On|Off\"/>" +
                "</DefineItems>");
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
        }

        private static FunctionVersion Version(string major, string minor)
        {
            return new FunctionVersion { ApplicationType = "0", Major = major, Minor = minor, Special = "0" };
        }

        private static ReqSetRemoteSetup Request(string lowPower)
        {
            return new ReqSetRemoteSetup { PowerSaveSetting = new PowerSaveSetting { LowPowerSetting = lowPower } };
        }

        [Fact]
        public void ValidateAcceptsGoodSetRemoteSetupAndRefusesBadValue()
        {
            MainCheckManager manager = new MainCheckManager(m_Folder, WsdlId, Version("4", "12"));

            // Validate returns null for a valid request and an error object otherwise.
            Assert.Null(manager.Validate(Request("On")));

            var error = manager.Validate(Request("Sometimes"));
            Assert.NotNull(error);
            // The error names the element by its path from the SDK request type, not by the
            // message-library path written in the file.
            Assert.Equal("ReqSetRemoteSetup.PowerSaveSetting.LowPowerSetting", error.ElementName);
        }

        [Theory]
        [InlineData("4", "12")]
        [InlineData("3", "8")]
        public void ConvertCopiesTheMessageDefinitionIntoTheSdkDefinition(string major, string minor)
        {
            // The version's CheckData fills the message library's AppReqExtSetRemoteSetup from the file and its
            // Convert.SetRemoteSetupParameter copies it into the SDK's ReqSetRemoteSetup definition.
            MainCheckManager manager = new MainCheckManager(m_Folder, WsdlId, Version(major, minor));

            var item = manager.ReqSetRemoteSetup.PowerSaveSetting.LowPowerSetting;
            // Name is the last segment of the path in the file and Values the raw value list.
            Assert.Equal("LowPowerSetting", item.Name);
            Assert.Equal("On|Off", item.Values);
            Assert.Null(manager.Validate(Request("Off")));
        }

        [Fact]
        public void InitCommonLibrarySettingRefusesOutputTypeOutOfRange()
        {
            MainCheckManager manager = new MainCheckManager(m_Folder, WsdlId, Version("4", "12"));

            // OutputType 0 is outside the accepted range, so the setting is refused with the SDK's
            // range exception.
            Assert.Throws<SDKLibraryArgumentOutOfRangeException>(() => manager.InitCommonLibrarySetting(
                new CommonLibrarySetting { LogInfo = new LogInfo { OutputType = 0, OutputFolder = m_Folder } }));
        }

        [Fact]
        public void EmptyWsdlIdIsRefusedForVersion1_0()
        {
            // For version 1.0 the empty id is refused already by the constructor, with the SDK's
            // null-argument exception.
            Assert.Throws<SDKLibraryArgumentNullException>(() => new MainCheckManager(m_Folder, "", Version("1", "0")));
        }
    }
}
