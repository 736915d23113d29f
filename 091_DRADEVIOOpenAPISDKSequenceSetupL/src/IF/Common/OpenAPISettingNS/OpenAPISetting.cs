/*
 * Holds one connection settings record: three string values (PortNo, SslPortNo, UseSsl) and six
 * optional nested settings objects, each of which may be null. Clone builds a new instance, copies
 * the strings directly and calls Clone on each nested object that is present, so absent ones stay
 * null. Equals walks the same nine members in field order and returns at the first difference. It
 * treats two nulls as a match and a null against a non-null as a mismatch. The properties are
 * plain get/set pairs, so callers may assign any value, including null, at any time.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertificateVerificationLevelSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS
{
    public class OpenAPISetting
    {

        #region Private member
        /// <summary>
        /// The port numbers and the SSL flag are kept as strings, not numbers or booleans, so
        /// Equals compares them as exact text: "80" and "080" count as different values.
        /// </summary>
        private string m_PortNo;
        private string m_SslPortNo;
        private string m_UseSsl;
        /// <summary>
        /// Nested settings are held by reference, so the object assigned through the property is
        /// the one stored, and Clone and Equals both reach into that same object.
        /// </summary>
        private ClientCertificateRequest m_ClientCertificateRequest;
        private CertificateVerificationLevelSetting m_CertificateVerificationLevelSetting;
        private Authentication m_Authentication;
        private ProxySetting m_ProxySetting;
        private SpecifiedApplicationMode m_SpecifiedApplicationMode;
        private SingleSignOnSetting m_SingleSignOnSetting;
        #endregion
        #region Public Method

        /// <summary>
        /// Leaves every nested setting absent. The string fields are not assigned here and keep
        /// their C# default of null, so two freshly built instances are equal under Equals.
        /// </summary>
        public OpenAPISetting()
        {
            this.m_ClientCertificateRequest = null;
            this.m_CertificateVerificationLevelSetting = null;
            this.m_Authentication = null;
            this.m_ProxySetting = null;
            this.m_SpecifiedApplicationMode = null;
            this.m_SingleSignOnSetting = null;
        }

        /// <summary>
        /// Builds the copy member by member. Strings are assigned directly, which is enough because
        /// .NET strings cannot be changed in place. Each nested object is copied through its own
        /// Clone only when present, so a null member in the source stays null in the copy instead
        /// of raising a NullReferenceException.
        /// </summary>
        public OpenAPISetting Clone()
        {
            // Starting from the parameterless constructor gives null for every nested member that
            // the checks below skip.
            OpenAPISetting retObj = new OpenAPISetting();
            retObj.PortNo = m_PortNo;
            retObj.SslPortNo = m_SslPortNo;
            retObj.UseSsl = m_UseSsl;
            // The null guard is needed because calling Clone on a null reference would throw. The
            // same guard is repeated for each nested setting that follows.
            if (this.m_ClientCertificateRequest != null)
            {
                retObj.ClientCertificateRequest = this.m_ClientCertificateRequest.Clone();
            }
            if (this.m_CertificateVerificationLevelSetting != null)
            {
                retObj.CertificateVerificationLevelSetting = this.m_CertificateVerificationLevelSetting.Clone();
            }
            if (this.m_Authentication != null)
            {
                retObj.Authentication = this.m_Authentication.Clone();
            }
            if (this.m_ProxySetting != null)
            {
                retObj.ProxySetting = this.m_ProxySetting.Clone();
            }
            if (this.m_SpecifiedApplicationMode != null)
            {
                retObj.SpecifiedApplicationMode = this.m_SpecifiedApplicationMode.Clone();
            }
            if (this.m_SingleSignOnSetting != null)
            {
                retObj.SingleSignOnSetting = this.m_SingleSignOnSetting.Clone();
            }
            return retObj;
        }

        /// <summary>
        /// Compares this instance with obj member by member and returns false at the first member
        /// that differs; it returns true only when all nine match, and false when obj is null.
        /// Example: this.PortNo "8080" and obj.PortNo "8080" pass both port checks. If
        /// this.SslPortNo is null and obj.SslPortNo is "443", the first SSL check returns false
        /// before any nested setting is examined.
        /// </summary>
        public bool Equals(OpenAPISetting obj)
        {
            if (obj != null)
            {
                // First check of each pair: exactly one side null is a mismatch. When both sides
                // are null, this check and the next both pass, so two absent values count as
                // equal.
                if (this.m_PortNo == null && obj.PortNo != null ||
                    this.m_PortNo != null && obj.PortNo == null)
                {
                    return false;
                }
                
                // Second check of each pair: the null tests make sure Equals runs only on a
                // non-null value. For strings this comparison is ordinal and case-sensitive.
                if (this.m_PortNo != null && obj.PortNo != null
                    && obj.PortNo.Equals(this.m_PortNo) == false)
                {
                    return false;
                }

                if (this.m_SslPortNo == null && obj.SslPortNo != null ||
                    this.m_SslPortNo != null && obj.SslPortNo == null)
                {
                    return false;
                }
                
                if (this.m_SslPortNo != null && obj.SslPortNo != null
                    && obj.SslPortNo.Equals(this.m_SslPortNo) == false)
                {
                    return false;
                }

                if (this.m_UseSsl == null && obj.UseSsl != null ||
                    this.m_UseSsl != null && obj.UseSsl == null)
                {
                    return false;
                }
                
                if (this.m_UseSsl != null && obj.UseSsl != null
                    && obj.UseSsl.Equals(this.m_UseSsl) == false)
                {
                    return false;
                }

                // From here on the members are nested settings. Each is compared by calling Equals
                // on the argument's object with this instance's object, so the result follows that
                // type's definition of equality.
                if (this.m_ClientCertificateRequest == null && obj.ClientCertificateRequest != null ||
                    this.m_ClientCertificateRequest != null && obj.ClientCertificateRequest == null)
                {
                    return false;
                }
                
                if (this.m_ClientCertificateRequest != null && obj.ClientCertificateRequest != null
                    && obj.ClientCertificateRequest.Equals(this.m_ClientCertificateRequest) == false)
                {
                    return false;
                }

                if (this.m_CertificateVerificationLevelSetting == null && obj.CertificateVerificationLevelSetting != null ||
                    this.m_CertificateVerificationLevelSetting != null && obj.CertificateVerificationLevelSetting == null)
                {
                    return false;
                }
                
                if (this.m_CertificateVerificationLevelSetting != null && obj.CertificateVerificationLevelSetting != null
                    && obj.CertificateVerificationLevelSetting.Equals(this.m_CertificateVerificationLevelSetting) == false)
                {
                    return false;
                }

                if (this.m_Authentication == null && obj.Authentication != null ||
                    this.m_Authentication != null && obj.Authentication == null)
                {
                    return false;
                }
                
                if (this.m_Authentication != null && obj.Authentication != null
                    && obj.Authentication.Equals(this.m_Authentication) == false)
                {
                    return false;
                }

                if (this.m_ProxySetting == null && obj.ProxySetting != null ||
                    this.m_ProxySetting != null && obj.ProxySetting == null)
                {
                    return false;
                }
                
                if (this.m_ProxySetting != null && obj.ProxySetting != null
                    && obj.ProxySetting.Equals(this.m_ProxySetting) == false)
                {
                    return false;
                }

                if (this.m_SpecifiedApplicationMode == null && obj.SpecifiedApplicationMode != null ||
                    this.m_SpecifiedApplicationMode != null && obj.SpecifiedApplicationMode == null)
                {
                    return false;
                }
                
                if (this.m_SpecifiedApplicationMode != null && obj.SpecifiedApplicationMode != null
                    && obj.SpecifiedApplicationMode.Equals(this.m_SpecifiedApplicationMode) == false)
                {
                    return false;
                }

                if (this.m_SingleSignOnSetting == null && obj.SingleSignOnSetting != null ||
                    this.m_SingleSignOnSetting != null && obj.SingleSignOnSetting == null)
                {
                    return false;
                }
                
                if (this.m_SingleSignOnSetting != null && obj.SingleSignOnSetting != null
                    && obj.SingleSignOnSetting.Equals(this.m_SingleSignOnSetting) == false)
                {
                    return false;
                }

                // Reached only when all nine members matched or were null on both sides.
                return true;
            }
            // A null argument is never equal to an instance.
            return false;
        }
        #endregion
        #region Public Porperty

        /// <summary>
        /// Plain accessors with no validation. The setter accepts null, which Clone and Equals
        /// treat as an absent value.
        /// </summary>
        public string PortNo
        {
            get { return m_PortNo; }
            set { m_PortNo = value; }
        }

        public string SslPortNo
        {
            get { return m_SslPortNo; }
            set { m_SslPortNo = value; }
        }

        public string UseSsl
        {
            get { return m_UseSsl; }
            set { m_UseSsl = value; }
        }

        public ClientCertificateRequest ClientCertificateRequest
        {
            get { return m_ClientCertificateRequest; }
            set { m_ClientCertificateRequest = value; }
        }

        public CertificateVerificationLevelSetting CertificateVerificationLevelSetting
        {
            get { return m_CertificateVerificationLevelSetting; }
            set { m_CertificateVerificationLevelSetting = value; }
        }

        public Authentication Authentication
        {
            get { return m_Authentication; }
            set { m_Authentication = value; }
        }

        public ProxySetting ProxySetting
        {
            get { return m_ProxySetting; }
            set { m_ProxySetting = value; }
        }

        public SpecifiedApplicationMode SpecifiedApplicationMode
        {
            get { return m_SpecifiedApplicationMode; }
            set { m_SpecifiedApplicationMode = value; }
        }

        public SingleSignOnSetting SingleSignOnSetting
        {
            get { return m_SingleSignOnSetting; }
            set { m_SingleSignOnSetting = value; }
        }
        #endregion
    }
}
