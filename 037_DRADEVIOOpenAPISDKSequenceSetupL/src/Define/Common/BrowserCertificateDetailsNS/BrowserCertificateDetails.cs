/*
 * Holds the definition items that describe one browser certificate entry. It has an item for the
 * entry itself and plain items for the certificate ID, the enable flag and the serial number.
 * Issuer and subject each get a DistinguishedName definition, and validity gets a Date definition.
 * It only stores and returns what callers assign; nothing is checked, built or derived here.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DistinguishedNameNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DateNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BrowserCertificateDetailsNS
{
    /// <summary>
    /// Each field keeps its type's default value until a caller assigns it, so code that walks this
    /// definition must cope with any member still being unset.
    /// </summary>
    public class BrowserCertificateDetails
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// CertificateID定義クラス
        /// </summary>
        private DefineItem m_CertificateID;

        /// <summary>
        /// Enable定義クラス
        /// </summary>
        private DefineItem m_Enable;

        /// <summary>
        /// IssuerDN定義クラス
        /// </summary>
        private DistinguishedName m_IssuerDN;

        /// <summary>
        /// SubjectDN定義クラス
        /// </summary>
        private DistinguishedName m_SubjectDN;

        /// <summary>
        /// SerialNumber定義クラス
        /// </summary>
        private DefineItem m_SerialNumber;

        /// <summary>
        /// Validity定義クラス
        /// </summary>
        private Date m_Validity;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// CertificateID定義プロパティ
        /// </summary>
        public DefineItem CertificateID
        {
            get { return m_CertificateID; }
            set { m_CertificateID = value; }
        }

        /// <summary>
        /// Enable定義プロパティ
        /// </summary>
        public DefineItem Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        /// <summary>
        /// IssuerDN定義プロパティ
        /// </summary>
        public DistinguishedName IssuerDN
        {
            // Issuer and subject share the DistinguishedName type, so the same nested definition
            // shape serves both. Swapping the two would still compile.
            get { return m_IssuerDN; }
            set { m_IssuerDN = value; }
        }

        /// <summary>
        /// SubjectDN定義プロパティ
        /// </summary>
        public DistinguishedName SubjectDN
        {
            get { return m_SubjectDN; }
            set { m_SubjectDN = value; }
        }

        /// <summary>
        /// SerialNumber定義プロパティ
        /// </summary>
        public DefineItem SerialNumber
        {
            get { return m_SerialNumber; }
            set { m_SerialNumber = value; }
        }

        /// <summary>
        /// Validity定義プロパティ
        /// </summary>
        public Date Validity
        {
            // Validity is held as one Date definition; this class has no separate start or end
            // members.
            get { return m_Validity; }
            set { m_Validity = value; }
        }
        #endregion
    }
}
