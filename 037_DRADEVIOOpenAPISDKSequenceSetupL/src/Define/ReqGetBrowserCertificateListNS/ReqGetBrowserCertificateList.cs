/*
 * Holds the parts of one certificate-list request definition: the item definition for the request,
 * a shared FunctionVersion object, an OperatorInfo object and the entry for the CertificateType
 * item. Each is a private field behind a plain get/set property, with no validation and no
 * defaults beyond the language's own. The parts are independent, so setting one never affects the
 * others.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class ReqGetBrowserCertificateList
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
        ///    CertificateType項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_CertificateType;
        /// <summary>
        /// The constructor is empty, so every slot starts at its default value.
        /// </summary>
        public ReqGetBrowserCertificateList()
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
                // The setter names the Common FunctionVersion type through its full global:: path,
                // which keeps the slot bound to that shared type.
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
            set 
            {
                // OperatorInfo is unqualified, so it binds to whichever OperatorInfo name lookup
                // finds from this namespace outward, not to the one in another request namespace.
                this.m_OperatorInfo = value;
            }
            get 
            {
                return this.m_OperatorInfo;
            }
        }

				/// <summary>
        ///    CertificateTypeのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem CertificateType
        {
            set 
            {
                // CertificateType is stored as given; the class does not restrict it to any set of
                // values.
                this.m_CertificateType = value;
            }
            get 
            {
                return this.m_CertificateType;
            }
        }
    }
}
