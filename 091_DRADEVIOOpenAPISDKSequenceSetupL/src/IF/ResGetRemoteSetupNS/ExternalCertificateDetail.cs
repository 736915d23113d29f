/*
 * Describes an external certificate by ID and type strings, issuer and subject DN objects, and the
 * start and end dates of its validity. Clone copies the two strings directly and duplicates each
 * of the four object members through its own Clone when present, so the copy shares no nested
 * object with the source. Equals compares the six members in declaration order and treats null on
 * both sides as a match. For the object members it relies on each type's own Equals.
 */
using System ;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary>
    /// 外部証明書詳細設定
    /// </summary>
    public class ExternalCertificateDetail
    {
        /// <summary>
        /// 外部証明書詳細設定 証明書ID格納用
        /// </summary>
        private string m_CertificateID;
        /// <summary>
        /// 外部証明書詳細設定 証明書タイプ格納用
        /// </summary>
        private string m_CertificateType;
        /// <summary>
        /// 外部証明書詳細設定 発行者DN格納用
        /// </summary>
        private IssuerDN m_IssuerDN;
        /// <summary>
        /// 外部証明書詳細設定 使用者DN格納用
        /// </summary>
        private SubjectDN m_SubjectDN;
        /// <summary>
        /// 外部証明書詳細設定 有効期限開始年月日格納用
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateNS.Date m_StartDate;
        /// <summary>
        /// 外部証明書詳細設定 有効期限終了年月日格納用
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateNS.Date m_EndDate;
        #region Constructor
        /// <summary>
        /// 外部証明書詳細設定デフォルトコンストラクタ
        /// </summary>
        public ExternalCertificateDetail()
        {
            // All four object members begin absent; Clone and Equals treat each null as a valid
            // state rather than an error.
            m_IssuerDN = null;
            m_SubjectDN = null;
            m_StartDate = null;
            m_EndDate = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>コピーされたオブジェクト</returns>
        public ExternalCertificateDetail Clone()
        {
            // The new instance starts with its four object members null, so each one is assigned
            // below only when the source holds a value.
            ExternalCertificateDetail wkObj = new ExternalCertificateDetail();
            wkObj.CertificateID = m_CertificateID;
            wkObj.CertificateType = m_CertificateType;
            // The DN is cloned rather than shared, so later changes to the issuer on one object do
            // not show up on the other.
            if (m_IssuerDN != null ){
                wkObj.IssuerDN = m_IssuerDN.Clone();

            }
            if (m_SubjectDN != null ){
                wkObj.SubjectDN = m_SubjectDN.Clone();

            }
            // The two dates are handled independently: a source with only a start date yields a
            // copy with only a start date.
            if (m_StartDate != null ){
                wkObj.StartDate = m_StartDate.Clone();

            }
            if (m_EndDate != null ){
                wkObj.EndDate = m_EndDate.Clone();

            }

            return wkObj;
        }
        #endregion
        #region Method
        /// <summary>
        /// 外部証明書詳細設定クラスの全プロパティの値が、引数に指定されたインスタンスの各プロパティが持つ値と等価であるかを確認
        /// </summary>
        /// <param name="obj">同じクラス型のインスタンス</param>
        /// <returns>全てのプロパティの値が等しい場合に「True」を返却、それ以外は「false」を返却</returns>
        public bool Equals(ExternalCertificateDetail obj)
        {
            // A null argument returns false before any member is read.
            if (obj != null)
            {

                // CertificateID
                if (m_CertificateID == null && obj.CertificateID != null) {
                    return false;
                }else if(m_CertificateID != null && obj.CertificateID == null) {
                    return false;
                }
                else if (m_CertificateID != null && obj.CertificateID != null) {
                    // The ID and type use an else-if chain, so only the branch that matches the
                    // null pattern runs; when both values are present, they are compared ordinally
                    // as text.
                    if (!obj.CertificateID.Equals(m_CertificateID)) {
                        return false;
                    }
                }

                // CertificateType
                if (m_CertificateType == null && obj.CertificateType != null) {
                    return false;
                }else if(m_CertificateType != null && obj.CertificateType == null) {
                    return false;
                }
                else if (m_CertificateType != null && obj.CertificateType != null) {
                    if (!obj.CertificateType.Equals(m_CertificateType)) {
                        return false;
                    }
                }

                // IssuerDN
                if (m_IssuerDN == null && obj.IssuerDN != null) {
                    return false;
                }
                if (m_IssuerDN != null && obj.IssuerDN == null) {
                    return false;
                }
                if (m_IssuerDN != null && obj.IssuerDN != null) {
                    // Two present issuer DNs are equal exactly when the IssuerDN type's Equals,
                    // called on the argument's value, says so.
                    if (!obj.IssuerDN.Equals(m_IssuerDN)) {
                        return false;
                    }
                }
                // SubjectDN
                if (m_SubjectDN == null && obj.SubjectDN != null) {
                    return false;
                }
                if (m_SubjectDN != null && obj.SubjectDN == null) {
                    return false;
                }
                if (m_SubjectDN != null && obj.SubjectDN != null) {
                    if (!obj.SubjectDN.Equals(m_SubjectDN)) {
                        return false;
                    }
                }
                // StartDate
                if (m_StartDate == null && obj.StartDate != null) {
                    return false;
                }
                if (m_StartDate != null && obj.StartDate == null) {
                    return false;
                }
                if (m_StartDate != null && obj.StartDate != null) {
                    // Dates are compared with the date type's own Equals; this method does not
                    // compare them as points in time itself.
                    if (!obj.StartDate.Equals(m_StartDate)) {
                        return false;
                    }
                }
                // EndDate
                if (m_EndDate == null && obj.EndDate != null) {
                    return false;
                }
                if (m_EndDate != null && obj.EndDate == null) {
                    return false;
                }
                if (m_EndDate != null && obj.EndDate != null) {
                    // An end date present on one side only fails the checks above, so a
                    // certificate with no end date never equals one that has an end date.
                    if (!obj.EndDate.Equals(m_EndDate)) {
                        return false;
                    }
                }


                // This is reached only when all six members matched or were null on both sides.
                return true;
            }

            return false;
        }

        #endregion


        #region  Getter/Setter


        /// <summary>
        /// 証明書IDを取得・設定する
        /// </summary>
        public string CertificateID {
            get { return m_CertificateID; }
            set { m_CertificateID = value; }
        }
        /// <summary>
        /// 証明書タイプを取得・設定する
        /// </summary>
        public string CertificateType {
            get { return m_CertificateType; }
            set { m_CertificateType = value; }
        }
        /// <summary>
        /// 発行者DNを取得・設定する
        /// </summary>
        public IssuerDN IssuerDN {
            // Getters for the object members return the stored instance, not a copy, so changes
            // made through them alter this object.
            get { return m_IssuerDN; }
            set { m_IssuerDN = value; }
        }
        /// <summary>
        /// 使用者DNを取得・設定する
        /// </summary>
        public SubjectDN SubjectDN {
            get { return m_SubjectDN; }
            set { m_SubjectDN = value; }
        }
        /// <summary>
        /// 有効期限開始年月日を取得・設定する
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateNS.Date StartDate {
            get { return m_StartDate; }
            // Nothing checks that StartDate comes before EndDate; any pair is stored as given.
            set { m_StartDate = value; }
        }
        /// <summary>
        /// 有効期限終了年月日を取得・設定する
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DateNS.Date EndDate {
            get { return m_EndDate; }
            set { m_EndDate = value; }
        }

        #endregion
    }
}
