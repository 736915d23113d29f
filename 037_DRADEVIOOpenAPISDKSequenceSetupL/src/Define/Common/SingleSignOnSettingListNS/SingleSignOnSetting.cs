/*
 * Holds the single sign-on setting group: its own DefineItem, an enable flag item and a nested
 * AppRegistration object. Unlike most of the classes here, one member is an object of another type
 * rather than a DefineItem, so callers reach that part through the nested object.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SingleSignOnSettingListNS
{
    public class SingleSignOnSetting
    {
        // シングルサインオン設定情報
        private DefineItem m_ThisItem = null;

        // アプリケーション情報
        private AppRegistration m_ApplicationRegistration = null;

        // 有効／無効
        private DefineItem m_Enable = null;

        // コンストラクタ
        public SingleSignOnSetting()
        {
        }

        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// Starts null. Nothing in this class creates the nested object.
        /// </summary>
        public AppRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }

        public DefineItem Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
    }
}
