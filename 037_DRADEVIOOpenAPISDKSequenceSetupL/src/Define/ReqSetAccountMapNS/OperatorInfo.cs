/*
 * Holds two item definition slots, one for the operator information group and one for its AuthKey
 * item, each behind a plain get/set property. This type is separate from the OperatorInfo of the
 * same shape in the ReqSetAccountMapConfigurationNS namespace, and C# does not convert between the
 * two.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS
{
					/// <summary>
    ///  OperatorInfoクラス
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///    AuthKey項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_AuthKey;
        /// <summary>
        /// The constructor does no work, so both slots keep their default value until set.
        /// </summary>
        public OperatorInfo()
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
        ///    AuthKeyのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem AuthKey
        {
            set 
            {
                // The AuthKey entry is kept exactly as given; this class does not read it or check
                // it.
                this.m_AuthKey = value;
            }
            get 
            {
                return this.m_AuthKey;
            }
        }
    }
}
