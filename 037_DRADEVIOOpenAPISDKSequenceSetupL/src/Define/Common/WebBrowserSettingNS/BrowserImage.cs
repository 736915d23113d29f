/*
 * Keeps two DefineItem references, ThisItem and Enable, each read and written through a get/set
 * property with no validation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class BrowserImage
    {

        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        /// <summary>
        /// Neither item is created here; both are null until a caller assigns them, so read Enable
        /// only after checking it.
        /// </summary>
        public BrowserImage()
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
