/*
 * Holds two certificate-import limits as text. Clone copies them field by field, and Equals
 * compares the two fields in order. No value is parsed or checked, so any string is kept and
 * compared exactly as set.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    #region 構造体
    /// <summary>
    /// 証明書の取込み制限
    /// </summary>
    public class CertificateRegistrationLimit
    {
        /// <summary>
        /// Both limits are plain strings. Equals needs both to match, with null matching only null.
        /// </summary>
        private string m_DeviceCertificate;
        private string m_ExternalCertificate;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CertificateRegistrationLimit()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>CertificateRegistrationLimitインスタンス</returns>
        public CertificateRegistrationLimit Clone()
        {
            // Both fields are immutable strings, so assigning them is enough for an independent
            // copy.
            CertificateRegistrationLimit cloneObj = new CertificateRegistrationLimit();
            // The setters only assign, so the copy compares equal to its source under Equals.
            cloneObj.DeviceCertificate = m_DeviceCertificate;
            cloneObj.ExternalCertificate = m_ExternalCertificate;
            return cloneObj;
        }

        /// <summary>
        /// 比較メソッド
        /// </summary>
        /// <param name="obj">比較元CertificateRegistrationLimitインスタンス</param>
        /// <returns>真偽値</returns>
        /// <remarks>
        /// obj!=NULLの場合、[obj==this]を返却します。
        /// obj==NULLの場合、falseを返却します。
        /// </remarks>
        public bool Equals(CertificateRegistrationLimit obj)
        {
            // この型が持つプロパティを比較する。
            if (obj != null)
            {
                // A null on just one side fails here, so the value check below runs only when both
                // strings exist.
                if (this.m_DeviceCertificate == null
                    && obj.DeviceCertificate != null
                    || this.m_DeviceCertificate != null
                    && obj.DeviceCertificate == null)
                {
                    return false;
                }
                // string.Equals is ordinal and case-sensitive, so "CA" and "ca" differ and
                // surrounding spaces count.
                if (this.m_DeviceCertificate != null
                    && obj.DeviceCertificate != null
                    && !obj.DeviceCertificate.Equals(this.m_DeviceCertificate))
                {
                    return false;
                }

                // Reached only after DeviceCertificate matched, since any difference there returns
                // first.
                if (this.m_ExternalCertificate == null
                    && obj.ExternalCertificate != null
                    || this.m_ExternalCertificate != null
                    && obj.ExternalCertificate == null)
                {
                    return false;
                }
                if (this.m_ExternalCertificate != null
                    && obj.ExternalCertificate != null
                    && !obj.ExternalCertificate.Equals(this.m_ExternalCertificate))
                {
                    return false;
                }

                // Both fields are either null on both sides or equal strings.
                return true;
            }
            // A null argument returns false instead of throwing.
            return false;
        }

        /// <summary>
        /// DeviceCertificate
        /// 本体証明書	
        /// </summary>
        public string DeviceCertificate
        {
            get { return m_DeviceCertificate; }
            // Any value is stored unchanged, and Equals treats null as different from an empty
            // string.
            set { m_DeviceCertificate = value; }
        }

        /// <summary>
        /// ExternalCertificate
        /// 中間者、ルート認証局、検証局などのその他の証明書
        /// </summary>
        public string ExternalCertificate
        {
            get { return m_ExternalCertificate; }
            // No check ties this to DeviceCertificate, so either may be set alone.
            set { m_ExternalCertificate = value; }
        }

    }
    #endregion 構造体
}
