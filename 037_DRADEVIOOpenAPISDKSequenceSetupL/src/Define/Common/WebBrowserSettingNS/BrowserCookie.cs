/*
 * Holds a cookie node as its own DefineItem plus Receive, DeleteTiming and Delete items. Each is a
 * plain get/set property that starts out null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class BrowserCookie
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Receive;
        /// <summary>
        /// DeleteTiming and Delete are separate items, so the class allows either to be set without
        /// the other.
        /// </summary>
        private DefineItem m_DeleteTiming;
        private DefineItem m_Delete;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Receive
        {
            get { return m_Receive; }
            set { m_Receive = value; }
        }

        public DefineItem DeleteTiming
        {
            get { return m_DeleteTiming; }
            set { m_DeleteTiming = value; }
        }

        public DefineItem Delete
        {
            get { return m_Delete; }
            set { m_Delete = value; }
        }
    }
}
