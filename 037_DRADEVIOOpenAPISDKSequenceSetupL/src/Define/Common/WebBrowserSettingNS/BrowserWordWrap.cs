/*
 * Stores two DefineItem references, ThisItem and Enable, behind plain get/set properties that hand
 * back exactly what was set.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class BrowserWordWrap
    {

        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        /// <summary>
        /// Both fields begin null, and only the property setters change them afterwards.
        /// </summary>
        public BrowserWordWrap()
        {
            m_ThisItem = null;
            m_Enable = null;
        }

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

        public DefineItem Enable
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
    }
}
