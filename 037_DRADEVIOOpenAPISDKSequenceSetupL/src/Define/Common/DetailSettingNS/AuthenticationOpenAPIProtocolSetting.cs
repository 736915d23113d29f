using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// It is the setting of an OpenAPI service authentication setting.
    /// </summary>
    public class AuthenticationOpenAPIProtocolSetting
    {
        /// <summary>
        /// Stores the definition information of this item.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Have a primary authentication settings.
        /// </summary>
        private PrimarySetting m_PrimarySetting;
        /// <summary>
        /// Have a secondary authentication settings.
        /// </summary>
        private SecondarySetting m_SecondarySetting;
        /// <summary>
        /// Initialization
        /// </summary>
        public AuthenticationOpenAPIProtocolSetting()
        {
        }
        /// <summary>
        /// Acquire & Set the definition information of this item.
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor assigns nothing, so the definition item and both authentication
            // settings stay at their defaults until set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set the primary authentication settings.
        /// </summary>
        public PrimarySetting PrimarySetting
        {
            get { return m_PrimarySetting; }
            set { m_PrimarySetting = value; }
        }
        /// <summary>
        /// Acquire & Set the secondary authentication settings.
        /// </summary>
        public SecondarySetting SecondarySetting
        {
            // SecondarySetting is stored independently of PrimarySetting. This class does not
            // require one to be set before the other.
            get { return m_SecondarySetting; }
            set { m_SecondarySetting = value; }
        }
    }
}
