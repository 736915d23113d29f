/*
 * Holds three item definition slots for one application registration entry: the entry itself, its
 * No item and its ID item. Each property directly reads or writes its own private field. Nothing
 * in the class links No to ID or checks either value for uniqueness.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomControlNS
{
					/// <summary>
    ///  ApplicationRegistrationクラス
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///    No項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_No;
        /// <summary>
        ///    ID項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_ID;
        /// <summary>
        /// The constructor is empty, so all three slots start at their default value.
        /// </summary>
        public ApplicationRegistration()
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
        ///    Noのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem No
        {
            set 
            {
                // No is stored without range or duplicate checks; ID is left unchanged.
                this.m_No = value;
            }
            get 
            {
                return this.m_No;
            }
        }

				/// <summary>
        ///    IDのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ID
        {
            set 
            {
                this.m_ID = value;
            }
            get 
            {
                return this.m_ID;
            }
        }
    }
}
