/*
 * Holds four DefineItem entries, ThisItem, Enable, DeleteTiming and Delete, each in a private
 * field behind a get/set property. None of the properties reacts to another. Assigning Delete or
 * DeleteTiming does not read Enable or change it, and a new instance holds only default values
 * until a caller sets them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class BrowserCache
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Enable;
        /// <summary>
        /// This is a stored value only. Nothing in the class acts on it or compares it with Delete,
        /// so any dependency between the two belongs to the code that consumes this object.
        /// </summary>
        private DefineItem m_DeleteTiming;
        private DefineItem m_Delete;

        /// <summary>
        /// 構造体の定義
        /// BrowserCache
        /// </summary>
        public BrowserCache()
		{
		}

        /// <summary>
        /// ThisItem
        /// </summary>
        public DefineItem ThisItem
        {
			set { m_ThisItem = value; }
			get { return m_ThisItem; }
        }

        /// <summary>
        /// Enable
        /// </summary>
        public DefineItem Enable
        {
			set { m_Enable = value; }
			get { return m_Enable; }
        }

        /// <summary>
        /// DeleteTiming
        /// </summary>
        public DefineItem DeleteTiming
        {
			set { m_DeleteTiming = value; }
			get { return m_DeleteTiming; }
        }

        /// <summary>
        /// Delete
        /// </summary>
        public DefineItem Delete
        {
			set { m_Delete = value; }
			get { return m_Delete; }
        }
    }
}
