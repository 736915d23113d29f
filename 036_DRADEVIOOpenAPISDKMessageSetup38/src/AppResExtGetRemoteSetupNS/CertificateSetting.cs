/*
 * Groups a certificate detail, a validity period and two string settings. Clone builds a copy
 * whose nested parts come from their own Clone methods, and Equals compares the four members in
 * declaration order. Both methods treat a null member as a valid state: Clone leaves it null in
 * the copy, and Equals requires the other side to be null as well.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertificateDetailNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// Properties class of CertificateSetting
    /// </summary>
    public class CertificateSetting
    {
        #region private member variable
        /// <summary>
        /// member variable
        /// </summary>
        private CertificateDetail m_CertificateDetail;
        private ValidityPeriod m_ValidityPeriod;
        /// <summary>
        /// The two string members are not assigned in the constructor, so they start null from the
        /// field defaults.
        /// </summary>
        private string m_EncryptionStrengthType;
        private string m_SecurityModeType;
        #endregion
        #region constractor
        /// <summary>
        /// constractor
        /// </summary>
        public CertificateSetting()
        {
            // With these assignments and the defaults, a new instance starts with all four members
            // null.
            m_CertificateDetail = null;
            m_ValidityPeriod = null;
        }
        #endregion
        /// <summary>
        /// Deep Copy
        /// </summary>
        /// <returns></returns>
        public CertificateSetting Clone()
        {
            CertificateSetting value = new CertificateSetting();
            // Guarding each nested member keeps Clone from calling a method on null. Skipped
            // members stay null, as the constructor left them.
            if (m_CertificateDetail != null)
            {
                value.CertificateDetail = m_CertificateDetail.Clone();
            }
            if (m_ValidityPeriod != null)
            {
                value.ValidityPeriod = m_ValidityPeriod.Clone();
            }
            // Both strings are copied by reference, which is enough because a string cannot be
            // changed in place.
            value.EncryptionStrengthType = m_EncryptionStrengthType;
            value.SecurityModeType = m_SecurityModeType;
            return value;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(CertificateSetting obj)
        {
            // As an overload with a CertificateSetting parameter, this is chosen only for
            // arguments of that static type. A null argument is never equal.
            if (obj == null)
            {
                return false;
            }
            // Null on exactly one side is a mismatch, while null on both sides falls through as
            // equal.
            if ((m_CertificateDetail == null && obj.CertificateDetail != null) ||
                ((m_CertificateDetail != null && obj.CertificateDetail == null)))
            {
                return false;
            }
            if (m_CertificateDetail != null && obj.CertificateDetail != null) {
                // Nested members are compared through their own Equals, called on the argument's
                // member with this instance's member passed in.
                if (!obj.CertificateDetail.Equals(m_CertificateDetail))
                {
                    return false;
                }
            }
            if ((m_ValidityPeriod == null && obj.ValidityPeriod != null) ||
                ((m_ValidityPeriod != null && obj.ValidityPeriod == null)))
            {
                return false;
            }
            if (m_ValidityPeriod != null && obj.ValidityPeriod != null) {
                if (!obj.ValidityPeriod.Equals(m_ValidityPeriod))
                {
                    return false;
                }
            }
            if ((m_EncryptionStrengthType == null && obj.EncryptionStrengthType != null) ||
                ((m_EncryptionStrengthType != null && obj.EncryptionStrengthType == null)))
            {
                return false;
            }
            if (m_EncryptionStrengthType != null && obj.EncryptionStrengthType != null) {
                // String comparison here is ordinal and case-sensitive.
                if (!obj.EncryptionStrengthType.Equals(m_EncryptionStrengthType))
                {
                    return false;
                }
            }
            if ((m_SecurityModeType == null && obj.SecurityModeType != null) ||
                ((m_SecurityModeType != null && obj.SecurityModeType == null)))
            {
                return false;
            }
            if (m_SecurityModeType != null && obj.SecurityModeType != null) {
                if (!obj.SecurityModeType.Equals(m_SecurityModeType))
                {
                    return false;
                }
            }
            // Reached only when all four pairs matched. For example, two new instances, with every
            // member null, compare equal.
            return true;
        }

        #region property
        /// <summary>
        /// CertificateDetail
        /// </summary>
        public CertificateDetail CertificateDetail
        {
            get { return m_CertificateDetail; }
            set { m_CertificateDetail = value; }
        }
        /// <summary>
        /// ValidityPeriod
        /// </summary>
        public ValidityPeriod ValidityPeriod
        {
            get { return m_ValidityPeriod; }
            set { m_ValidityPeriod = value; }
        }
        /// <summary>
        /// EncryptionStrengthType
        /// </summary>
        public string EncryptionStrengthType
        {
            get { return m_EncryptionStrengthType; }
            set { m_EncryptionStrengthType = value; }
        }
        /// <summary>
        /// SecurityModeType
        /// </summary>
        public string SecurityModeType
        {
            get { return m_SecurityModeType; }
            set { m_SecurityModeType = value; }
        }
        #endregion
    }
}
