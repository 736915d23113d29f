/*
 * Pairs a node's own DefineItem with a single Enable item, both plain get/set properties that
 * start out null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class BrowserTLS11
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
