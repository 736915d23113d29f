/*
 * Holds one browser favorite definition: an item for the entry itself plus Title and Address
 * items. All three are plain pass-through properties. Nothing here checks that Address is well
 * formed or that Title is present.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class BrowserFavoriteDetail
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// Title定義クラス
        /// </summary>
        private DefineItem m_Title;

        /// <summary>
        /// Address定義クラス
        /// </summary>
        private DefineItem m_Address;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// Title定義プロパティ
        /// </summary>
        public DefineItem Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        /// <summary>
        /// Address定義プロパティ
        /// </summary>
        public DefineItem Address
        {
            // Address is independent of Title; setting one leaves the other untouched.
            get { return m_Address; }
            set { m_Address = value; }
        }
        #endregion
    }
}
