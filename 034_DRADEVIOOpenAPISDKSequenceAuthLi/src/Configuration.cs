/*
 * Gathers the SDK settings in one object: address info, common-library settings,
 * device-communication settings, device info and the list of function versions that can be
 * received. The constructor assigns nothing, so each property returns its type's default until a
 * caller sets it. Each property simply passes through to its private field with no validation, so
 * null or any other value is accepted and returned as given.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    /// <summary>
    /// SDKの設定情報
    /// </summary>
    class Configuration
    {
        /// <summary>
        /// AddressInfo
        /// </summary>
        private AddressInfo m_AddressInfo;

        /// <summary>
        /// CommonLibraryの設定情報オブジェクト
        /// </summary>
        private CommonLibrarySetting m_CommonLibrarySetting;

        /// <summary>
        /// DeviceCommunicationの設定情報オブジェクト
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// DeviceInfo
        /// </summary>
        private DeviceInfo m_DeviceInfo;

        /// <summary>
        /// 受取り可能機能バージョンリスト
        /// </summary>
        private ReceiveFunctionVersionList m_ReceiveFunctionVersionList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Configuration()
        {
        }

        /// <summary>
        /// AddressInfoを操作するためのオブジェクトを設定/取得する
        /// </summary>
        public AddressInfo AddressInfo
        {
            // Accepts any value, including null, because nothing here checks it.
            set { m_AddressInfo = value; }
            get { return m_AddressInfo; }
        }

        /// <summary>
        /// CommonLibraryの設定情報を操作するためのオブジェクトを設定/取得する
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            // The value is stored as given, and later reads return exactly this value with no
            // merging into earlier settings.
            set { m_CommonLibrarySetting = value; }
            get { return m_CommonLibrarySetting; }
        }

        /// <summary>
        /// DeviceCommunicationの設定情報を操作するためのオブジェクトを設定/取得する
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // No check is made, so the getter returns whatever the last set supplied.
            set { m_DeviceCommunicationSetting = value; }
            get { return m_DeviceCommunicationSetting; }
        }

        /// <summary>
        /// DeviceInfoを設定/取得する
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            // Until this is set, reads return the field's default, since the constructor leaves it
            // unassigned.
            set { m_DeviceInfo = value; }
            get { return m_DeviceInfo; }
        }

        /// <summary>
        /// 受取り可能機能バージョンリストを設定/取得する
        /// </summary>
        public ReceiveFunctionVersionList ReceiveFunctionVersionList
        {
            // Works the same way as the other properties: the value is stored unchanged.
            set { m_ReceiveFunctionVersionList = value; }
            get { return m_ReceiveFunctionVersionList; }
        }
    }
}
