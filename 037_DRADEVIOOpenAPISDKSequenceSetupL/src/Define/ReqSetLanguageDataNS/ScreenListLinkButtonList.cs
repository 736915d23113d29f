/*
 * Describes a list of screen-list link buttons. It holds the list's own DefineItem, an ArraySize
 * DefineItem and a single ScreenListLinkButton definition, all behind unchecked properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
    public class ScreenListLinkButtonList
    {

        private DefineItem m_ThisItem;
        /// <summary>
        /// ArraySize sits beside one ScreenListLinkButton field rather than an array. The list
        /// keeps a single element definition together with a separate size entry.
        /// </summary>
        private DefineItem m_ArraySize;
        private ScreenListLinkButton m_ScreenListLinkButton;

        //属性の宣言
        public DefineItem ThisItem { get { return m_ThisItem; } set { m_ThisItem = value; } }
        public DefineItem ArraySize { get { return m_ArraySize; } set { m_ArraySize = value; } }
        public ScreenListLinkButton ScreenListLinkButton
        {
            get { return m_ScreenListLinkButton; }
            set { m_ScreenListLinkButton = value; }
        }
    }
}
