// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_6Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using DRADEVIO.OpenAPISDK.MessageLink4_6Library;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AddressInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageLink4_6Library
{
    internal class Configuration
    {
        AddressInfo m_AddressInfo;
        CommonLibrarySetting m_CommonLibrarySetting;
        DeviceCommunicationSetting m_DeviceCommunicationSetting;

        #region プロパティ
        public AddressInfo AddressInfo
        {
            get { return m_AddressInfo; }
            set { m_AddressInfo = value; }
        }
        public CommonLibrarySetting CommonLibrarySetting
        {
            get { return m_CommonLibrarySetting; }
            set { m_CommonLibrarySetting = value; }
        }
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            get { return m_DeviceCommunicationSetting; }
            set { m_DeviceCommunicationSetting = value; }
        }
        #endregion
    }
}
