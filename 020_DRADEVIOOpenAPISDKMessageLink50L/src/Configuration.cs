using DRADEVIO.OpenAPISDK.MessageLink5_0Library;
using DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.AddressInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library
{
    /// <summary>
    /// Plain holder for the three settings; setters store the reference as given, accept null and
    /// do no checks.
    /// </summary>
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
