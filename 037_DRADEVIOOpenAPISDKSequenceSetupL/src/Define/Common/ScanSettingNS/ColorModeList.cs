/*
 * Describes a list-shaped item through three item definition slots: the list itself, its ArraySize
 * item and its ColorMode item. Every property reads or writes only its own field. No rule in this
 * class relates the size entry to the ColorMode entry, so consistency depends on the code that
 * fills them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class ColorModeList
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
        ///    ColorMode項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_ColorMode;
        /// <summary>
        /// The constructor is empty, so each slot holds its default value until it is assigned.
        /// </summary>
        public ColorModeList()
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
        ///    ColorModeのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ColorMode
        {
            set 
            {
                // The ColorMode entry is stored without any check, and the ArraySize slot is left
                // unchanged.
                this.m_ColorMode = value;
            }
            get 
            {
                return this.m_ColorMode;
            }
        }
    }
}
