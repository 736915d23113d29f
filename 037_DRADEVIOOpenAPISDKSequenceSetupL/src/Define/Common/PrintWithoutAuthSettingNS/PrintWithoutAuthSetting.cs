/*
 * Groups the item definition for this setting with the entry for its PrintWithoutAuth item and a
 * nested PrintWithoutAuthDetail object. Each of the three sits in its own private field behind a
 * get/set property. The nested detail object is not built here, so it exists only after a caller
 * assigns one.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintWithoutAuthSettingNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class PrintWithoutAuthSetting
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///    PrintWithoutAuth項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_PrintWithoutAuth;
        /// <summary>
        ///  PrintWithoutAuthDetailクラス
        /// </summary>
        private PrintWithoutAuthDetail m_PrintWithoutAuthDetail;
        /// <summary>
        /// The constructor is empty, so all three slots start at their default value.
        /// </summary>
        public PrintWithoutAuthSetting()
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
        ///    PrintWithoutAuthのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem PrintWithoutAuth
        {
            set 
            {
                this.m_PrintWithoutAuth = value;
            }
            get 
            {
                return this.m_PrintWithoutAuth;
            }
        }

				/// <summary>
        ///    PrintWithoutAuthDetailを取得・設定します。
        /// </summary>
        public PrintWithoutAuthDetail PrintWithoutAuthDetail
        {
            set 
            {
                // Stores the given detail object as the new value and replaces whatever the getter
                // returned before; nothing is merged with the previous value.
                this.m_PrintWithoutAuthDetail = value;
            }
            get 
            {
                return this.m_PrintWithoutAuthDetail;
            }
        }
    }
}
