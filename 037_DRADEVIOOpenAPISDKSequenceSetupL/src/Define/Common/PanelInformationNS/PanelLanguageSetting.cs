using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CheckDefineSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DefineCommon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PanelInformationNS
{
    /// <summary>
    /// It has the operation panel language settings.
    /// </summary>
    public class PanelLanguageSetting
    {
        /// <summary>
        /// It has this item definition information.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// It is a display language on the operation panel.
        /// </summary>
        private DefineItem m_CurrentLanguage;
        /// <summary>
        /// Initialization
        /// </summary>
        public PanelLanguageSetting()
        {
        }
        /// <summary>
        /// Acquire & Set the definition information of this item.
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor assigns nothing, so ThisItem and CurrentLanguage keep their defaults
            // until set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set a display language on the operation panel.
        /// </summary>
        public DefineItem CurrentLanguage
        {
            // CurrentLanguage is stored as given, and this class does not check it against any
            // list of languages.
            get { return m_CurrentLanguage; }
            set { m_CurrentLanguage = value; }
        }
    }
}
