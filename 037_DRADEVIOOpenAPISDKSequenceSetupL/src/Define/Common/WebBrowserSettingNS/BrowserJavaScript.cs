/*
 * Holds two definition entries for the browser's JavaScript option: the element itself and its
 * enable flag. Both are DefineItem references that start null and change only through their
 * properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    /// <summary>
    /// JavaScriptのタグ単位項目の定義内容を保持します。
    /// </summary>
    public class BrowserJavaScript
    {
        private DefineItem m_ThisItem;         //自身のタグ単位項目の定義内容(必須)

        /// <summary>
        /// Marked required, but the setter accepts null and nothing here checks that it was ever
        /// set.
        /// </summary>
        private DefineItem m_Enable;           //有効のタグ単位項目の定義内容(必須)

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BrowserJavaScript()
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
