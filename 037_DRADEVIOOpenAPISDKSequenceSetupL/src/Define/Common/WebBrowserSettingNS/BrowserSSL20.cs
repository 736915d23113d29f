/*
 * Holds the element entry and the enable entry for the browser's SSL 2.0 option as two DefineItem
 * references. The constructor sets neither, so both are null until their setters run.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    /// <summary>
    /// SSL2.0のタグ単位項目の定義内容を保持します
    /// </summary>
    public class BrowserSSL20
    {
        private DefineItem m_ThisItem;             //自身のタグ単位項目の定義内容(必須)

        /// <summary>
        /// The setter stores any value, null included, without checking it or comparing it with
        /// ThisItem.
        /// </summary>
        private DefineItem m_Enable;               //有効のタグ単位項目の定義内容(必須)
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BrowserSSL20()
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
