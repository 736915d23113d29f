/*
 * Holds the SNMPv3 connection settings for a printer, extending SnmpSetting with a context name,
 * user name, security level, authentication and encryption algorithms, and two passwords. The
 * three shorter constructors choose the security level from the arguments given: names alone give
 * NoAuth, adding an authentication algorithm and password gives AuthNoPriv, and adding encryption
 * details and a private password gives AuthPriv. The longest constructor takes the level
 * explicitly, also passes port, timeout and retry count to the base class, and requires only the
 * passwords that level uses. After construction, every property except ContextName and UserName
 * stores its value without checks, so the level and the passwords can be changed independently of
 * each other.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MIB
{
    /// <summary>
    /// Define SNMPv3 settings information class.
    /// </summary>
    public class SnmpV3Setting : SnmpSetting
    {
        /// <summary>
        /// Field member variable of contextName.
        /// </summary>
        private string m_ContextName;
        /// <summary>
        /// Field member variable of userName.
        /// </summary>
        private string m_UserName;
        /// <summary>
        /// Field member variable of securityLevel.
        /// </summary>
        private SecurityLevel m_SecurityLevel;
        /// <summary>
        /// Field member variable of authenticationAlgorithm.
        /// </summary>
        private AuthenticationAlgorithm m_AuthenticationAlgorithm;
        /// <summary>
        /// Field member variable of encryptionAlgorithm.
        /// </summary>
        private EncryptionAlgorithm m_EncryptionAlgorithm;
        /// <summary>
        /// Field member variable of authenticationPassword.
        /// </summary>
        private string m_AuthenticationPassword;
        /// <summary>
        /// Field member variable of privatePassword.
        /// </summary>
        private string m_PrivatePassword;

        /// <summary>
        /// Constructor
        /// </summary>
        public SnmpV3Setting() : base()
        {
            // The base constructor is called without a version here, so the version field is set
            // directly. Every other field keeps its default, so ContextName and UserName stay null
            // until they are assigned through their setters.
            m_Version = SnmpVersion.V3;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">Printer IP address</param>
        /// <param name="contextName">Context name</param>
        /// <param name="userName">User name</param>
        public SnmpV3Setting(string ipAddress, string contextName, string userName) : base(SnmpVersion.V3, ipAddress)
        {
            // Only null is rejected, and an empty string is accepted; the same rule holds in every
            // constructor and in the ContextName and UserName setters. The context name is checked
            // before the user name, so when both are null the message names contextName.
            if (contextName == null)
            {
                throw new ArgumentException("contextName is null.");
            }
            if (userName == null)
            {
                throw new ArgumentException("userName is null.");
            }
            m_ContextName = contextName;
            m_UserName = userName;
            // NoAuth is chosen because no password is supplied. The algorithm fields still get
            // fixed values, MD5 and DES, so they are set even though this level uses no password.
            m_SecurityLevel = SecurityLevel.NoAuth;
            m_AuthenticationAlgorithm = AuthenticationAlgorithm.MD5;
            m_EncryptionAlgorithm = EncryptionAlgorithm.DES;
            m_AuthenticationPassword = null;
            m_PrivatePassword = null;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">Printer IP address</param>
        /// <param name="contextName">Context name</param>
        /// <param name="userName">User name</param>
        /// <param name="authAlgorithm">Authentication algorithm</param>
        /// <param name="authPassword">Authentication password</param>
        public SnmpV3Setting(string ipAddress, string contextName, string userName, AuthenticationAlgorithm authAlgorithm, string authPassword) : base(SnmpVersion.V3, ipAddress)
        {
            if (contextName == null)
            {
                throw new ArgumentException("contextName is null.");
            }
            if (userName == null)
            {
                throw new ArgumentException("userName is null.");
            }
            // The authentication password is required because this constructor always sets
            // AuthNoPriv. No private password is taken, so encryption falls back to DES and the
            // private password to null.
            if (authPassword == null)
            {
                throw new ArgumentException("authPassword is null.");
            }
            m_ContextName = contextName;
            m_UserName = userName;
            m_SecurityLevel = SecurityLevel.AuthNoPriv;
            m_AuthenticationAlgorithm = authAlgorithm;
            m_EncryptionAlgorithm = EncryptionAlgorithm.DES;
            m_AuthenticationPassword = authPassword;
            m_PrivatePassword = null;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">Printer IP address</param>
        /// <param name="contextName">ContextName</param>
        /// <param name="userName">User name</param>
        /// <param name="authAlgorithm">Authentication algorithm</param>
        /// <param name="encAlgorithm">Encryption algorithm</param>
        /// <param name="authPassword">Authentication password</param>
        /// <param name="privPassword">Private password</param>
        public SnmpV3Setting(string ipAddress, string contextName, string userName, AuthenticationAlgorithm authAlgorithm, EncryptionAlgorithm encAlgorithm, string authPassword, string privPassword) : base(SnmpVersion.V3, ipAddress)
        {
            if (contextName == null)
            {
                throw new ArgumentException("contextName is null.");
            }
            if (userName == null)
            {
                throw new ArgumentException("userName is null.");
            }
            if (authPassword == null)
            {
                throw new ArgumentException("authPassword is null.");
            }
            // Both passwords must be non-null because this constructor always sets AuthPriv; the
            // checks run in order, so authPassword is reported before privPassword.
            if (privPassword == null)
            {
                throw new ArgumentException("privPassword is null.");
            }
            m_ContextName = contextName;
            m_UserName = userName;
            m_SecurityLevel = SecurityLevel.AuthPriv;
            m_AuthenticationAlgorithm = authAlgorithm;
            m_EncryptionAlgorithm = encAlgorithm;
            m_AuthenticationPassword = authPassword;
            m_PrivatePassword = privPassword;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ipAddress">Printer IP address</param>
        /// <param name="port">Port number</param>
        /// <param name="timeout">Timeout value (unit:second)</param>
        /// <param name="retryCnt">Retransmission count</param>
        /// <param name="contextName">Context name</param>
        /// <param name="userName">User name</param>
        /// <param name="securityLevel">Security level</param>
        /// <param name="authAlgorithm">Authentication algorithm</param>
        /// <param name="encAlgorithm">Encryption algorithm</param>
        /// <param name="authPassword">Authentication password</param>
        /// <param name="privPassword">Private password</param>
        public SnmpV3Setting(string ipAddress, int port, int timeout, int retryCnt, string contextName, string userName,
            SecurityLevel securityLevel, AuthenticationAlgorithm authAlgorithm, EncryptionAlgorithm encAlgorithm,
            string authPassword, string privPassword)
            : base(SnmpVersion.V3, ipAddress, port, timeout, retryCnt)
        {
            // Port, timeout and retry count have already gone to the base constructor, so they are
            // handled there before the name checks below run.
            if (contextName == null)
            {
                throw new ArgumentException("contextName is null.");
            }
            if (userName == null)
            {
                throw new ArgumentException("userName is null.");
            }
            m_ContextName = contextName;
            m_UserName = userName;
            // The level and both algorithms are stored as given, whatever the level, so a NoAuth
            // setting can still carry an encryption algorithm the caller passed in.
            m_SecurityLevel = securityLevel;
            m_AuthenticationAlgorithm = authAlgorithm;
            m_EncryptionAlgorithm = encAlgorithm;
            // The passwords kept depend on the level, and any password the level does not use is
            // dropped. For example, NoAuth with authPassword "abc" stores null for both passwords.
            // A level outside these three cases matches no branch, so both password fields keep
            // their default null.
            switch (securityLevel)
            {
                //NoAuthentication,No Privacy
                case SecurityLevel.NoAuth:
                    m_AuthenticationPassword = null;
                    m_PrivatePassword = null;
                    break;
                //Authentication,No Privacy
                case SecurityLevel.AuthNoPriv:
                    // AuthNoPriv needs only the authentication password; a private password passed
                    // in is discarded rather than rejected.
                    if (authPassword == null)
                    {
                        throw new ArgumentException("authPassword is null.");
                    }
                    m_AuthenticationPassword = authPassword;
                    m_PrivatePassword = null;
                    break;
                //Authentication,Privacy
                case SecurityLevel.AuthPriv:
                    // AuthPriv needs both passwords, checked in the order authPassword then
                    // privPassword, and the first null one raises the exception.
                    if (authPassword == null)
                    {
                        throw new ArgumentException("authPassword is null.");
                    }
                    if (privPassword == null)
                    {
                        throw new ArgumentException("privPassword is null.");
                    }
                    m_AuthenticationPassword = authPassword;
                    m_PrivatePassword = privPassword;
                    break;
            }
        }
        /// <summary>
        /// Property of contextName.
        /// </summary>
        public string ContextName
        {
            get
            {
                return m_ContextName;
            }
            set
            {
                // This keeps the constructor rule that the context name is never null once set; an
                // empty string is still allowed.
                if (value == null)
                {
                    throw new ArgumentException("contextName is null.");
                }
                m_ContextName = value;
            }
        }
        /// <summary>
        /// Property of userName.
        /// </summary>
        public string UserName
        {
            get
            {
                return m_UserName;
            }
            set
            {
                // This applies the same null-only check as the constructors, so the user name can
                // be replaced but never cleared to null.
                if (value == null)
                {
                    throw new ArgumentException("userName is null.");
                }
                m_UserName = value;
            }
        }
        /// <summary>
        /// Property of securityLevel.
        /// </summary>
        public SecurityLevel SecurityLevel
        {
            get
            {
                return m_SecurityLevel;
            }
            set
            {
                // The level is stored without checking the passwords, so raising it to AuthPriv
                // after building a NoAuth setting leaves both passwords null until they are set
                // separately.
                m_SecurityLevel = value;
            }
        }

        /// <summary>
        /// Property of authenticationAlgorithm.
        /// </summary>
        public AuthenticationAlgorithm AuthenticationAlgorithm
        {
            get
            {
                return m_AuthenticationAlgorithm;
            }
            set
            {
                // No check ties this value to the security level; it is kept even when the level
                // uses no authentication.
                m_AuthenticationAlgorithm = value;
            }
        }

        /// <summary>
        /// Property of encryptionAlgorithm.
        /// </summary>
        public EncryptionAlgorithm EncryptionAlgorithm
        {
            get
            {
                return m_EncryptionAlgorithm;
            }
            set
            {
                // This is stored as given, and under the three-string and five-argument
                // constructors it starts as DES.
                m_EncryptionAlgorithm = value;
            }
        }

        /// <summary>
        /// Property of authenticationPassword.
        /// </summary>
        public string AuthenticationPassword
        {
            get
            {
                return m_AuthenticationPassword;
            }
            set
            {
                // Unlike the name setters, this one accepts null, so the password can be cleared
                // even while the level still calls for authentication.
                m_AuthenticationPassword = value;
            }
        }

        /// <summary>
        /// Property of privatePassword.
        /// </summary>
        public string PrivatePassword
        {
            get
            {
                return m_PrivatePassword;
            }
            set
            {
                // Null is accepted here too, and the value is kept whatever the current security
                // level is.
                m_PrivatePassword = value;
            }
        }
    }
}
