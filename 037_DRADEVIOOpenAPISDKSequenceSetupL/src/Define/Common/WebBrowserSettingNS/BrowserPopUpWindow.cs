/*
 * Holds two definition entries for the browser pop-up window block: the element and its enable
 * flag. It has the same shape as the other browser option classes here: two DefineItem references
 * that start null and are read or replaced through plain properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    /// <summary>
    /// ポップアップウィンドウブロックのタグ単位項目の定義内容を保持します
    /// </summary>
    public class BrowserPopUpWindow
    {
        private DefineItem m_ThisItem;             //自身のタグ単位項目の定義内容(必須)

        /// <summary>
        /// Required per its comment, but it stays null until a caller assigns it.
        /// </summary>
        private DefineItem m_Enable;               //有効のタグ単位項目の定義内容(必須)
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BrowserPopUpWindow()
        {
        }

        /// <summary>
        /// 自身のタグ単位項目の定義内容(必須)を返す
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// 有効のタグ単位項目の定義内容(必須)を返す
        /// </summary>
        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
