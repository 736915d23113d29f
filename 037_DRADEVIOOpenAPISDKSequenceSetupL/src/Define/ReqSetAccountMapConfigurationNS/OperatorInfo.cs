/*
 * Holds two item definition slots, one for the operator information group and one for its AuthKey
 * item, each behind a plain get/set property. This type is distinct from the identically shaped
 * OperatorInfo in the ReqSetAccountMapNS namespace, so an instance of one cannot be assigned where
 * the other is expected.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapConfigurationNS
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
        /// The constructor is empty, so both slots start at their default value.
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
                // The AuthKey entry is stored without any transformation, and the getter returns
                // exactly what was stored.
                this.m_AuthKey = value;
            }
            get 
            {
                return this.m_AuthKey;
            }
        }
    }
}
