using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// The settings MainControlManager keeps: the address, the common library setting, and the
    /// completed device communication setting with its receive function versions.
    /// </summary>
    internal class Configuration
    {
        public AddressInfo AddressInfo { get; set; }
        public CommonLibrarySetting CommonLibrarySetting { get; set; }
        public DeviceCommunicationSetting DeviceCommunicationSetting { get; set; }
        public ReceiveFunctionVersionList ReceiveFunctionVersionList { get; set; }
    }
}
