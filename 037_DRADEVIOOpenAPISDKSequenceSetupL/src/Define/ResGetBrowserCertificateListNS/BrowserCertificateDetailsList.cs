/*
 * Carries a browser certificate list from a response as two DefineItem values, ThisItem and
 * ArraySize, plus one BrowserCertificateDetails object. Each property is a bare setter and getter
 * over its own private field, and nothing here ties the ArraySize value to the details object.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BrowserCertificateDetailsNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetBrowserCertificateListNS
{
    /// <summary>
    /// ブラウザ用証明書情報一覧（通信データ）
    /// </summary>
    /// 
    public class BrowserCertificateDetailsList
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;

        /// <summary>
        /// A single details object, not a collection, sits beside ArraySize.
        /// </summary>
        private BrowserCertificateDetails m_BrowserCertificateDetails;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BrowserCertificateDetailsList()
        { }

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem ArraySize
        {
            set { m_ArraySize = value; }
            get { return m_ArraySize; }
        }

        public BrowserCertificateDetails BrowserCertificateDetails
        {
            set { m_BrowserCertificateDetails = value; }
            get { return m_BrowserCertificateDetails; }
        }
    }
}
