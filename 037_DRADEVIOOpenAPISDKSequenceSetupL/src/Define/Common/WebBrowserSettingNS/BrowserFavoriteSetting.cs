/*
 * Combines a ThisItem entry and a ProcessType entry, both DefineItem, with a nested
 * BrowserFavoriteList object. All three sit in private fields behind pass-through properties, and
 * the constructor does nothing, so every member starts at its default.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class BrowserFavoriteSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ProcessType;
        /// <summary>
        /// Unlike the other two fields this one is typed as BrowserFavoriteList rather than
        /// DefineItem, so the list arrives as its own object. The class stores it as given, without
        /// checking or building it.
        /// </summary>
        private BrowserFavoriteList m_BrowserFavoriteList;

        /// <summary>
        /// 構造体の定義
        /// BrowserFavoriteSetting
        /// </summary>
        public BrowserFavoriteSetting()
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
        /// ProcessType
        /// </summary>
        public DefineItem ProcessType
        {
			set { m_ProcessType = value; }
			get { return m_ProcessType; }
        }

        /// <summary>
        /// BrowserFavoriteList
        /// </summary>
        public BrowserFavoriteList BrowserFavoriteList
        {
			set { m_BrowserFavoriteList = value; }
			get { return m_BrowserFavoriteList; }
        }
    }
}
