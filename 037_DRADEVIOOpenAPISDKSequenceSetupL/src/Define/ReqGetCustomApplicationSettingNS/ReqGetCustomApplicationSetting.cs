/*
 * Holds the parts of one custom-application-setting request definition in three slots: the item
 * definition for the request, a shared FunctionVersion object and the entry for the Kind item.
 * Each property reads or writes only its own field. Unlike some other request definitions in this
 * library, this one has no OperatorInfo slot.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetCustomApplicationSettingNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class ReqGetCustomApplicationSetting
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///  FunctionVersionクラス
        /// </summary>
        private global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        ///    Kind項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_Kind;
        /// <summary>
        /// The constructor does no work, so all three slots keep their default value until
        /// assigned.
        /// </summary>
        public ReqGetCustomApplicationSetting()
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
        ///    FunctionVersionを取得・設定します。
        /// </summary>
        public global::DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            set 
            {
                // The slot is typed with the full global:: path to the Common FunctionVersion, so
                // it accepts only that shared type.
                this.m_FunctionVersion = value;
            }
            get 
            {
                return this.m_FunctionVersion;
            }
        }

				/// <summary>
        ///    Kindのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem Kind
        {
            set 
            {
                // The Kind entry is stored as is; this class does not decide which setting it
                // selects.
                this.m_Kind = value;
            }
            get 
            {
                return this.m_Kind;
            }
        }
    }
}
