/*
 * Holder for proxy settings in which ThisItem and ProxyAddress are DefineItem members, while
 * Enable is a plain bool. The properties only store and return fields.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.DeviceCommunicationSettingNS
{
    public class ProxySetting
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        /// <summary>
        /// Being a bool field, it reads false until Enable is set. Nothing here ties it to
        /// ProxyAddress, so an address can be held while Enable is false, and the reverse is also
        /// possible.
        /// </summary>
        private bool m_Enable; 
        private DefineItem m_ProxyAddress; //string 必須属性無し

        public ProxySetting()
        {
        }
        #region プロパティ
        /// <summary>
        /// このオブジェクトの必須属性 
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }
        public bool Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
        public DefineItem ProxyAddress
        {
            get
            {
                return m_ProxyAddress;
            }
            set
            {
                m_ProxyAddress = value;
            }
        }
        #endregion
    }
}
