/*
 * Carries one LDAP server entry as settable properties, most of them strings, plus three nested
 * objects for initial search, connection data and certificate verification level. Clone builds a
 * new instance, copying string references directly and asking each non-null nested object for its
 * own clone. Equals walks every member in declaration order and returns false at the first that
 * differs, where null on both sides counts as a match and null on one side as a mismatch. The
 * fields, Clone and Equals list the members in the same order, so a new member has to be added to
 * all three to be copied and compared.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS
    {
    ///<summary>Define the structure of [<seealso cref="LdapSetting"/>] member variable.</summary>
    public class LdapData
        {
        /// <summary>
        /// Every setting, including numeric ones such as ports and the timeout, is kept as text.
        /// Nothing here parses or range-checks it, so any string, empty or null, is accepted.
        /// </summary>
        private string m_AllReset;
        private string m_ServerID;
        private string m_ServerName;
        private string m_SearchResult;
        private string m_TimeOut;
        /// <summary>
        /// This is one of three nested members, and the only members whose copying and comparison
        /// are handed off to the member type's own Clone and Equals.
        /// </summary>
        private InitSearchSetting m_InitSearchSetting;
        private string m_SearchAttribute;
        private ConnectionData m_ConnectionData;
        private string m_SearchBase;
        private string m_UseSsl;
        private CertificateVerificationLevelSettingNS.CertificateVerificationLevelSetting m_CertificateVerificationLevelSetting;
        private string m_PortNo;
        private string m_SslPortNo;
        private string m_AuthenticationMethod;
        private string m_ServerAuthenticationMethod;
        private string m_ReferralSetting;
        private string m_LoginName;
        private string m_Password;
        private string m_DomainName;

        public string AllReset
            {
            // Each setter only stores the value it is given, so assigning through a property has
            // the same effect as writing the field.
            get { return this.m_AllReset; }
            set { m_AllReset = value; }
            }
        public string ServerID
            {
            get { return this.m_ServerID; }
            set { m_ServerID = value; }
            }
        public string ServerName
            {
            get { return this.m_ServerName; }
            set { m_ServerName = value; }
            }
        public string SearchResult
            {
            get { return this.m_SearchResult; }
            set { m_SearchResult = value; }
            }
        public string TimeOut
            {
            get { return this.m_TimeOut; }
            set { m_TimeOut = value; }
            }
        /// <summary>
        /// The setter stores the caller's reference without copying it, so an object assigned here
        /// stays shared with the caller until Clone produces a separate LdapData.
        /// </summary>
        public InitSearchSetting InitSearchSetting
            {
            get { return this.m_InitSearchSetting; }
            set { m_InitSearchSetting = value; }
            }
        public string SearchAttribute
            {
            get { return this.m_SearchAttribute; }
            set { m_SearchAttribute = value; }
            }
        public ConnectionData ConnectionData
            {
            get { return this.m_ConnectionData; }
            set { m_ConnectionData = value; }
            }
        public string SearchBase
            {
            get { return this.m_SearchBase; }
            set { m_SearchBase = value; }
            }
        /// <summary>
        /// The value is held as a string and not interpreted as a flag, so Equals compares it as
        /// text like the other strings.
        /// </summary>
        public string UseSsl
            {
            get { return this.m_UseSsl; }
            set { m_UseSsl = value; }
            }
        public CertificateVerificationLevelSettingNS.CertificateVerificationLevelSetting CertificateVerificationLevelSetting
            {
            get { return this.m_CertificateVerificationLevelSetting; }
            set { m_CertificateVerificationLevelSetting = value; }
            }
        public string PortNo
            {
            get { return this.m_PortNo; }
            set { m_PortNo = value; }
            }
        public string SslPortNo
            {
            get { return this.m_SslPortNo; }
            set { m_SslPortNo = value; }
            }
        public string AuthenticationMethod
            {
            get { return this.m_AuthenticationMethod; }
            set { m_AuthenticationMethod = value; }
            }
        public string ServerAuthenticationMethod
            {
            get { return this.m_ServerAuthenticationMethod; }
            set { m_ServerAuthenticationMethod = value; }
            }
        public string ReferralSetting
            {
            get { return this.m_ReferralSetting; }
            set { m_ReferralSetting = value; }
            }
        public string LoginName
            {
            get { return this.m_LoginName; }
            set { m_LoginName = value; }
            }
        public string Password
            {
            get { return this.m_Password; }
            set { m_Password = value; }
            }
        public string DomainName
            {
            get { return this.m_DomainName; }
            set { m_DomainName = value; }
            }
        //****************************************************************************
        ///<summary>Constructor</summary>
        //****************************************************************************
        public LdapData()
            {
            // Reference fields already start as null; these three stay null unless set. Clone
            // relies on this, so a null nested member in the source leaves the copy's member null.
            this.m_InitSearchSetting = null;
            this.m_ConnectionData = null;
            this.m_CertificateVerificationLevelSetting = null;
            }
        //****************************************************************************
        ///<summary>Explicit port is used to execute the Clone method.</summary>
        //****************************************************************************
        public LdapData Clone()
            {
            // String members are copied as references, which is enough because strings are
            // immutable.
            LdapData objLdapData = new LdapData();

            objLdapData.AllReset = this.m_AllReset;
            objLdapData.ServerID = this.m_ServerID;
            objLdapData.ServerName = this.m_ServerName;
            objLdapData.SearchResult = this.m_SearchResult;
            objLdapData.TimeOut = this.m_TimeOut;
            // A null nested member is skipped rather than dereferenced, and the copy keeps the
            // null from the constructor. Otherwise the copy receives whatever
            // InitSearchSetting.Clone returns instead of this instance's reference.
            if (this.m_InitSearchSetting != null)
                {
                objLdapData.InitSearchSetting = this.m_InitSearchSetting.Clone();
                }
            objLdapData.SearchAttribute = this.m_SearchAttribute;
            // Same null guard, for ConnectionData.
            if (this.m_ConnectionData != null)
                {
                objLdapData.ConnectionData = this.m_ConnectionData.Clone();
                }
            objLdapData.SearchBase = this.m_SearchBase;
            objLdapData.UseSsl = this.m_UseSsl;
            // Same null guard, for the certificate verification level setting.
            if (this.m_CertificateVerificationLevelSetting != null)
                {
                objLdapData.CertificateVerificationLevelSetting = this.m_CertificateVerificationLevelSetting.Clone();
                }
            objLdapData.PortNo = this.m_PortNo;
            objLdapData.SslPortNo = this.m_SslPortNo;
            objLdapData.AuthenticationMethod = this.m_AuthenticationMethod;
            objLdapData.ServerAuthenticationMethod = this.m_ServerAuthenticationMethod;
            objLdapData.ReferralSetting = this.m_ReferralSetting;
            objLdapData.LoginName = this.m_LoginName;
            objLdapData.Password = this.m_Password;
            objLdapData.DomainName = this.m_DomainName;

            // This instance is not changed; the caller gets a separate LdapData whose setters can
            // be used without touching the source.
            return objLdapData;
            }
        //****************************************************************************
        ///<summary>It compares with the designated object of a comparison.</summary>
        ///<returns>True : Coincidence．<para> False: Disagreement．</para></returns>
        //****************************************************************************
        public bool Equals(LdapData obj)
            {
            // This overload runs only when the argument's static type is LdapData; a call through
            // object uses the inherited reference comparison. A null argument goes straight to the
            // false at the end. Passing this instance to itself runs every check and returns true.
            if (obj != null)
                {
                // Each member gets a pair of tests. The first rejects null on one side only, so
                // the second can call Equals knowing both values are non-null; null on both sides
                // skips the second test.
                if (this.m_AllReset == null && obj.AllReset != null || this.m_AllReset != null && obj.AllReset == null)
                    {
                    return false;
                    }
                // String.Equals(string) is ordinal and case-sensitive, so values that read alike
                // to a person can still differ, such as "ON" and "on".
                if (this.m_AllReset != null && obj.AllReset != null && !obj.AllReset.Equals(this.m_AllReset))
                    {
                    return false;
                    }
                if (this.m_ServerID == null && obj.ServerID != null || this.m_ServerID != null && obj.ServerID == null)
                    {
                    return false;
                    }
                if (this.m_ServerID != null && obj.ServerID != null && !obj.ServerID.Equals(this.m_ServerID))
                    {
                    return false;
                    }
                if (this.m_ServerName == null && obj.ServerName != null || this.m_ServerName != null && obj.ServerName == null)
                    {
                    return false;
                    }
                if (this.m_ServerName != null && obj.ServerName != null && !obj.ServerName.Equals(this.m_ServerName))
                    {
                    return false;
                    }
                if (this.m_SearchResult == null && obj.SearchResult != null || this.m_SearchResult != null && obj.SearchResult == null)
                    {
                    return false;
                    }
                if (this.m_SearchResult != null && obj.SearchResult != null && !obj.SearchResult.Equals(this.m_SearchResult))
                    {
                    return false;
                    }
                if (this.m_TimeOut == null && obj.TimeOut != null || this.m_TimeOut != null && obj.TimeOut == null)
                    {
                    return false;
                    }
                // The timeout is compared as text, so "60" and "60 " count as different.
                if (this.m_TimeOut != null && obj.TimeOut != null && !obj.TimeOut.Equals(this.m_TimeOut))
                    {
                    return false;
                    }
                // For nested objects, null on one side is a mismatch here too; the next test is
                // the first place where the nested type's own Equals decides.
                if (this.m_InitSearchSetting == null && obj.InitSearchSetting != null || this.m_InitSearchSetting != null && obj.InitSearchSetting == null)
                    {
                    return false;
                    }
                // The call is made on the argument's member with this instance's member as its
                // parameter, so the Equals overload that runs is whichever one InitSearchSetting
                // declares for that argument type.
                if (this.m_InitSearchSetting != null && obj.InitSearchSetting != null && !obj.InitSearchSetting.Equals(this.m_InitSearchSetting))
                    {
                    return false;
                    }
                if (this.m_SearchAttribute == null && obj.SearchAttribute != null || this.m_SearchAttribute != null && obj.SearchAttribute == null)
                    {
                    return false;
                    }
                if (this.m_SearchAttribute != null && obj.SearchAttribute != null && !obj.SearchAttribute.Equals(this.m_SearchAttribute))
                    {
                    return false;
                    }
                if (this.m_ConnectionData == null && obj.ConnectionData != null || this.m_ConnectionData != null && obj.ConnectionData == null)
                    {
                    return false;
                    }
                // Same delegation as for InitSearchSetting; the result rests on ConnectionData's
                // own definition of equality.
                if (this.m_ConnectionData != null && obj.ConnectionData != null && !obj.ConnectionData.Equals(this.m_ConnectionData))
                    {
                    return false;
                    }
                if (this.m_SearchBase == null && obj.SearchBase != null || this.m_SearchBase != null && obj.SearchBase == null)
                    {
                    return false;
                    }
                if (this.m_SearchBase != null && obj.SearchBase != null && !obj.SearchBase.Equals(this.m_SearchBase))
                    {
                    return false;
                    }
                if (this.m_UseSsl == null && obj.UseSsl != null || this.m_UseSsl != null && obj.UseSsl == null)
                    {
                    return false;
                    }
                if (this.m_UseSsl != null && obj.UseSsl != null && !obj.UseSsl.Equals(this.m_UseSsl))
                    {
                    return false;
                    }
                if (this.m_CertificateVerificationLevelSetting == null && obj.CertificateVerificationLevelSetting != null || this.m_CertificateVerificationLevelSetting != null && obj.CertificateVerificationLevelSetting == null)
                    {
                    return false;
                    }
                // Same delegation, for the certificate verification level setting.
                if (this.m_CertificateVerificationLevelSetting != null && obj.CertificateVerificationLevelSetting != null && !obj.CertificateVerificationLevelSetting.Equals(this.m_CertificateVerificationLevelSetting))
                    {
                    return false;
                    }
                if (this.m_PortNo == null && obj.PortNo != null || this.m_PortNo != null && obj.PortNo == null)
                    {
                    return false;
                    }
                // Ports are compared as text, so "389" and "0389" count as different even though
                // they name the same number.
                if (this.m_PortNo != null && obj.PortNo != null && !obj.PortNo.Equals(this.m_PortNo))
                    {
                    return false;
                    }
                if (this.m_SslPortNo == null && obj.SslPortNo != null || this.m_SslPortNo != null && obj.SslPortNo == null)
                    {
                    return false;
                    }
                if (this.m_SslPortNo != null && obj.SslPortNo != null && !obj.SslPortNo.Equals(this.m_SslPortNo))
                    {
                    return false;
                    }
                if (this.m_AuthenticationMethod == null && obj.AuthenticationMethod != null || this.m_AuthenticationMethod != null && obj.AuthenticationMethod == null)
                    {
                    return false;
                    }
                if (this.m_AuthenticationMethod != null && obj.AuthenticationMethod != null && !obj.AuthenticationMethod.Equals(this.m_AuthenticationMethod))
                    {
                    return false;
                    }
                if (this.m_ServerAuthenticationMethod == null && obj.ServerAuthenticationMethod != null || this.m_ServerAuthenticationMethod != null && obj.ServerAuthenticationMethod == null)
                    {
                    return false;
                    }
                if (this.m_ServerAuthenticationMethod != null && obj.ServerAuthenticationMethod != null && !obj.ServerAuthenticationMethod.Equals(this.m_ServerAuthenticationMethod))
                    {
                    return false;
                    }
                if (this.m_ReferralSetting == null && obj.ReferralSetting != null || this.m_ReferralSetting != null && obj.ReferralSetting == null)
                    {
                    return false;
                    }
                if (this.m_ReferralSetting != null && obj.ReferralSetting != null && !obj.ReferralSetting.Equals(this.m_ReferralSetting))
                    {
                    return false;
                    }
                if (this.m_LoginName == null && obj.LoginName != null || this.m_LoginName != null && obj.LoginName == null)
                    {
                    return false;
                    }
                if (this.m_LoginName != null && obj.LoginName != null && !obj.LoginName.Equals(this.m_LoginName))
                    {
                    return false;
                    }
                if (this.m_Password == null && obj.Password != null || this.m_Password != null && obj.Password == null)
                    {
                    return false;
                    }
                // The password is compared by exact text like every other string member.
                if (this.m_Password != null && obj.Password != null && !obj.Password.Equals(this.m_Password))
                    {
                    return false;
                    }
                if (this.m_DomainName == null && obj.DomainName != null || this.m_DomainName != null && obj.DomainName == null)
                    {
                    return false;
                    }
                if (this.m_DomainName != null && obj.DomainName != null && !obj.DomainName.Equals(this.m_DomainName))
                    {
                    return false;
                    }
                // Reached only when all nineteen members have passed both of their checks.
                return true;
                }
            // Only a null argument ends here; a non-null argument always returns from inside the
            // block above.
            return false;
            }
        }
    }
