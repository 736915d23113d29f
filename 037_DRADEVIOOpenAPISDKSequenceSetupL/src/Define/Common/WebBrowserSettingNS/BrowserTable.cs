/*
 * Holds a browser table setting as two DefineItem values, the node locator and an enable/disable
 * entry, behind plain properties.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    /// <summary>
    /// テーブル情報
    /// </summary>
    public class BrowserTable
    {
        /// <summary>
        /// Item_.xmlから外部設定されるアイテム情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// 有効 / 無効フラグ
        /// </summary>
        private DefineItem m_Enable;

        #region プロパティ

        /// <summary>
        /// Item_.xmlから外部設定されるアイテム情報のアクセサプロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            // ThisItem and Enable are independent fields. Assigning one does not affect the other.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        /// <summary>
        /// 有効 / 無効フラグのアクセサプロパティ
        /// </summary>
        public DefineItem Enable
        {
            // The Enable entry is not interpreted here. The class keeps whatever DefineItem the
            // caller stores and returns it unchanged.
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        #endregion
    }
}
