/*
 * Holds the element's own DefineItem, an ArraySize item and one nested LinkButton object. The
 * properties only store and return these references.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class LinkButtonList
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///    ArraySize項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_ArraySize;
        /// <summary>
        ///  LinkButtonクラス
        /// </summary>
        private LinkButton m_LinkButton;
        /// <summary>
        /// Creates nothing, so ThisItem, ArraySize and LinkButton all read null until set.
        /// </summary>
        public LinkButtonList()
        {
        }

				/// <summary>
        ///    ThisItemのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ThisItem
        {
            set 
            {
                this.m_ThisItem = value;
            }
            get 
            {
                return this.m_ThisItem;
            }
        }

				/// <summary>
        ///    ArraySizeのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ArraySize
        {
            set 
            {
                this.m_ArraySize = value;
            }
            get 
            {
                return this.m_ArraySize;
            }
        }

				/// <summary>
        ///    LinkButtonを取得・設定します。
        /// </summary>
        public LinkButton LinkButton
        {
            // Holds a single LinkButton reference rather than a collection, so one LinkButtonList
            // carries at most one button object alongside its ArraySize item.
            set 
            {
                this.m_LinkButton = value;
            }
            get 
            {
                return this.m_LinkButton;
            }
        }
    }
}
