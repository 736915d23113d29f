/*
 * Describes a list-shaped item with three item definition slots: one for the list as a whole, one
 * for its ArraySize item and one for its OriginalType item. They are plain stored values, and the
 * class never compares the size entry with anything. Keeping the three consistent is left to
 * whoever fills them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class OriginalTypeList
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
        ///    OriginalType項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_OriginalType;
        /// <summary>
        /// Leaves all three slots at their default value until the setters run.
        /// </summary>
        public OriginalTypeList()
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
                // Accepts any entry without checking it against OriginalType or ThisItem.
                this.m_ArraySize = value;
            }
            get 
            {
                return this.m_ArraySize;
            }
        }

				/// <summary>
        ///    OriginalTypeのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem OriginalType
        {
            set 
            {
                this.m_OriginalType = value;
            }
            get 
            {
                return this.m_OriginalType;
            }
        }
    }
}
