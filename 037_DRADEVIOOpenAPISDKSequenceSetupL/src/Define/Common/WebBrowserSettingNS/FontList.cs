/*
 * Holds three definition entries for the browser font list: the element, an array-size entry and a
 * font-name entry. Name is a single DefineItem, not a collection, and the element count is carried
 * separately by ArraySize. All fields start null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    /// <summary>
    /// Webブラウザフォントのタグ単位項目の定義内容を保持します
    /// </summary>
    public class FontList
    {
        private DefineItem m_ThisItem;             //自身のタグ単位項目の定義内容(必須)

        private DefineItem m_ArraySize;            //配列の要素数を示す値のタグ単位項目の定義内容(必須)

        /// <summary>
        /// Optional, so Name may remain null while ThisItem and ArraySize are set. Readers should
        /// check it before use.
        /// </summary>
        private DefineItem m_Name;                 //フォントの名称のタグ単位項目の定義内容(オプション)

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FontList()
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
        /// 配列の要素数を示す値のタグ単位項目の定義内容(必須)を返す
        /// </summary>
        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        /// フォントの名称のタグ単位項目の定義内容(オプション)を返す
        /// </summary>
        public DefineItem Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }
}
