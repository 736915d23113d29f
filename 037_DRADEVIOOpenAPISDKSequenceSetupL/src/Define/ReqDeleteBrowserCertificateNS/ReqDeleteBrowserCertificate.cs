/*
 * Holds the parts of one delete-certificate request definition: the item definition for the
 * request itself, a FunctionVersion object from the Common namespace, an OperatorInfo object and
 * the entry for the CertificateID item. Each part sits in its own field behind a get/set property
 * that stores and returns the value as given. The parts can therefore be filled in any order, and
 * this class requires none of them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteBrowserCertificateNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class ReqDeleteBrowserCertificate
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
        ///  OperatorInfoクラス
        /// </summary>
        private OperatorInfo m_OperatorInfo;
        /// <summary>
        ///    CertificateID項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_CertificateID;
        /// <summary>
        /// The constructor does no work, so all four slots start at their default value and must be
        /// set before they are read.
        /// </summary>
        public ReqDeleteBrowserCertificate()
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
            // The global:: path pins this slot to the shared Common FunctionVersion type, so a
            // same-named type nearer to this namespace cannot be bound instead.
            set 
            {
                this.m_FunctionVersion = value;
            }
            get 
            {
                return this.m_FunctionVersion;
            }
        }

				/// <summary>
        ///    OperatorInfoを取得・設定します。
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            // OperatorInfo, by contrast, is unqualified and is bound by name lookup from this
            // namespace outward. Other request namespaces in this library declare their own
            // OperatorInfo types.
            set 
            {
                this.m_OperatorInfo = value;
            }
            get 
            {
                return this.m_OperatorInfo;
            }
        }

				/// <summary>
        ///    CertificateIDのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem CertificateID
        {
            set 
            {
                // The certificate identifier entry is stored as given; this class does not check
                // it against any list of certificates.
                this.m_CertificateID = value;
            }
            get 
            {
                return this.m_CertificateID;
            }
        }
    }
}
