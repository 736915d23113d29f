/*
 * Models the response of a remote-setup read as twenty optional members: a function version, a
 * result and eighteen setting objects, all null until set. XML conversion comes from
 * DataModelsBase and is exposed through typed wrappers. Clone creates a fresh instance and fills
 * each member that is non-null here with the object returned by that member's Clone. Equals walks
 * the members in declaration order, treats null on both sides as a match and returns false at the
 * first difference. Equals takes this class as its parameter type, so it is picked only when the
 * argument is statically typed AppResExtGetRemoteSetup.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.TcpSocketSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LdapSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.WebDAVSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.OpenAPISettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IWSSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PowerSaveSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PreviewSettingNS;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// Properties class of AppResExtGetRemoteSetup
    /// </summary>
    public class AppResExtGetRemoteSetup : DataModelsBase
    {
        #region private member variable
        /// <summary>
        /// member variable
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// Every member of this class may be null, which marks that part as absent. Clone skips
        /// such members, and Equals requires the other instance to have the same member absent.
        /// </summary>
        private Result m_Result;
        private TcpSocketSetting m_TcpSocketSetting;
        private LdapSetting m_LdapSetting;
        private WebDAVSetting m_WebDAVSetting;
        private HttpSetting m_HttpSetting;
        private FtpSetting m_FtpSetting;
        /// <summary>
        /// CertificateSetting and ImageLogTransferSetting resolve to the classes declared in this
        /// same namespace. The current namespace takes precedence over the types brought in by
        /// using directives.
        /// </summary>
        private CertificateSetting m_CertificateSetting;
        private CertDeviceSetting m_CertDeviceSetting;
        private AuthenticationPrintSetting m_AuthenticationPrintSetting;
        private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
        /// <summary>
        /// The field is typed FunctionLimitation, but the property that exposes it is named
        /// PublicUserFunctionLimitationSetting. Code must use that property name.
        /// </summary>
        private FunctionLimitation m_PublicUserFunctionLimitationSetting;
        private SoundSetting m_SoundSetting;
        private OpenAPISetting m_OpenAPISetting;
        private DateTimeSetting m_DateTimeSetting;
        private SystemAutoResetSetting m_SystemAutoResetSetting;
        private ImageLogTransferSetting m_ImageLogTransferSetting;
        private IWSSetting m_IWSSetting;
        private PowerSaveSetting m_PowerSaveSetting;
        private PreviewSetting m_PreviewSetting;
        #endregion
        #region constractor
        /// <summary>
        /// constractor
        /// </summary>
        public AppResExtGetRemoteSetup()
        {
            // These assignments give the same all-null state as the field defaults. Clone relies
            // on this state, because it assigns only the members that are present in the source
            // and leaves the rest as set here.
            m_FunctionVersion = null;
            m_Result = null;
            m_TcpSocketSetting = null;
            m_LdapSetting = null;
            m_WebDAVSetting = null;
            m_HttpSetting = null;
            m_FtpSetting = null;
            m_CertificateSetting = null;
            m_CertDeviceSetting = null;
            m_AuthenticationPrintSetting = null;
            m_PrintWithoutAuthSetting = null;
            m_PublicUserFunctionLimitationSetting = null;
            m_SoundSetting = null;
            m_OpenAPISetting = null;
            m_DateTimeSetting = null;
            m_SystemAutoResetSetting = null;
            m_ImageLogTransferSetting = null;
            m_IWSSetting = null;
            m_PowerSaveSetting = null;
            m_PreviewSetting = null;
        }
        #endregion
        /// <summary>
        /// Forwards to the inherited serializer. Declared without override, it hides the base
        /// member for callers whose variable has this type and returns whatever the base produces.
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Casts the base result to this type. A null result passes through as null, and an object
        /// of any other type throws InvalidCastException.
        /// </summary>
        public AppResExtGetRemoteSetup XmlDeserialize(string s)
        {
            return (AppResExtGetRemoteSetup)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Deep Copy
        /// </summary>
        /// <returns></returns>
        public AppResExtGetRemoteSetup Clone()
        {
            // Begins from an instance whose twenty members are all null and then copies only the
            // members present here.
            AppResExtGetRemoteSetup value = new AppResExtGetRemoteSetup();
            if (m_FunctionVersion != null)
            {
                // FunctionVersion and Result are cloned just like the settings, so the copy holds
                // the objects their Clone methods return rather than the original references.
                value.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                value.Result = m_Result.Clone();
            }
            // Each remaining block uses the same guard, so a null member is skipped instead of
            // being dereferenced.
            if (m_TcpSocketSetting != null)
            {
                value.TcpSocketSetting = m_TcpSocketSetting.Clone();
            }
            if (m_LdapSetting != null)
            {
                value.LdapSetting = m_LdapSetting.Clone();
            }
            if (m_WebDAVSetting != null)
            {
                value.WebDAVSetting = m_WebDAVSetting.Clone();
            }
            if (m_HttpSetting != null)
            {
                value.HttpSetting = m_HttpSetting.Clone();
            }
            if (m_FtpSetting != null)
            {
                value.FtpSetting = m_FtpSetting.Clone();
            }
            if (m_CertificateSetting != null)
            {
                value.CertificateSetting = m_CertificateSetting.Clone();
            }
            if (m_CertDeviceSetting != null)
            {
                value.CertDeviceSetting = m_CertDeviceSetting.Clone();
            }
            if (m_AuthenticationPrintSetting != null)
            {
                value.AuthenticationPrintSetting = m_AuthenticationPrintSetting.Clone();
            }
            if (m_PrintWithoutAuthSetting != null)
            {
                value.PrintWithoutAuthSetting = m_PrintWithoutAuthSetting.Clone();
            }
            if (m_PublicUserFunctionLimitationSetting != null)
            {
                // The object copied here is a FunctionLimitation, reached through the differently
                // named PublicUserFunctionLimitationSetting property.
                value.PublicUserFunctionLimitationSetting = m_PublicUserFunctionLimitationSetting.Clone();
            }
            if (m_SoundSetting != null)
            {
                value.SoundSetting = m_SoundSetting.Clone();
            }
            if (m_OpenAPISetting != null)
            {
                value.OpenAPISetting = m_OpenAPISetting.Clone();
            }
            if (m_DateTimeSetting != null)
            {
                value.DateTimeSetting = m_DateTimeSetting.Clone();
            }
            if (m_SystemAutoResetSetting != null)
            {
                value.SystemAutoResetSetting = m_SystemAutoResetSetting.Clone();
            }
            if (m_ImageLogTransferSetting != null)
            {
                value.ImageLogTransferSetting = m_ImageLogTransferSetting.Clone();
            }
            if (m_IWSSetting != null)
            {
                value.IWSSetting = m_IWSSetting.Clone();
            }
            if (m_PowerSaveSetting != null)
            {
                value.PowerSaveSetting = m_PowerSaveSetting.Clone();
            }
            if (m_PreviewSetting != null)
            {
                // PreviewSetting is the last member copied. A member added to the class needs its
                // own block here and in Equals; otherwise Clone leaves it null and Equals never
                // compares it.
                value.PreviewSetting = m_PreviewSetting.Clone();
            }
            // Members absent in the source remain null in the copy. So comparing the original with
            // its clone gives true, provided each nested Equals accepts its own clone.
            return value;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(AppResExtGetRemoteSetup obj)
        {
            // A null argument returns false before any member is read.
            if (obj == null)
            {
                return false;
            }
            // This pair of tests repeats for every member. If exactly one side is null, the
            // instances are unequal. If both are null, the member matches and the nested Equals
            // below is skipped.
            if ((m_FunctionVersion == null && obj.FunctionVersion != null) ||
                ((m_FunctionVersion != null && obj.FunctionVersion == null)))
            {
                return false;
            }
            if (m_FunctionVersion != null && obj.FunctionVersion != null) {
                // Equals is called on the argument's member with this instance's member passed in,
                // so the member's own type decides which comparison runs.
                if (!obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
            }
            // An instance with a Result and one without are unequal even when every setting
            // matches.
            if ((m_Result == null && obj.Result != null) ||
                ((m_Result != null && obj.Result == null)))
            {
                return false;
            }
            if (m_Result != null && obj.Result != null) {
                if (!obj.Result.Equals(m_Result))
                {
                    return false;
                }
            }
            // The settings are checked in declaration order, and the first mismatch returns at
            // once, so later members are never evaluated.
            if ((m_TcpSocketSetting == null && obj.TcpSocketSetting != null) ||
                ((m_TcpSocketSetting != null && obj.TcpSocketSetting == null)))
            {
                return false;
            }
            if (m_TcpSocketSetting != null && obj.TcpSocketSetting != null) {
                if (!obj.TcpSocketSetting.Equals(m_TcpSocketSetting))
                {
                    return false;
                }
            }
            if ((m_LdapSetting == null && obj.LdapSetting != null) ||
                ((m_LdapSetting != null && obj.LdapSetting == null)))
            {
                return false;
            }
            if (m_LdapSetting != null && obj.LdapSetting != null) {
                if (!obj.LdapSetting.Equals(m_LdapSetting))
                {
                    return false;
                }
            }
            if ((m_WebDAVSetting == null && obj.WebDAVSetting != null) ||
                ((m_WebDAVSetting != null && obj.WebDAVSetting == null)))
            {
                return false;
            }
            if (m_WebDAVSetting != null && obj.WebDAVSetting != null) {
                if (!obj.WebDAVSetting.Equals(m_WebDAVSetting))
                {
                    return false;
                }
            }
            if ((m_HttpSetting == null && obj.HttpSetting != null) ||
                ((m_HttpSetting != null && obj.HttpSetting == null)))
            {
                return false;
            }
            if (m_HttpSetting != null && obj.HttpSetting != null) {
                if (!obj.HttpSetting.Equals(m_HttpSetting))
                {
                    return false;
                }
            }
            if ((m_FtpSetting == null && obj.FtpSetting != null) ||
                ((m_FtpSetting != null && obj.FtpSetting == null)))
            {
                return false;
            }
            if (m_FtpSetting != null && obj.FtpSetting != null) {
                if (!obj.FtpSetting.Equals(m_FtpSetting))
                {
                    return false;
                }
            }
            // CertificateSetting.Equals checks its detail, its validity period and two strings, so
            // a difference nested inside any of them comes back here as false.
            if ((m_CertificateSetting == null && obj.CertificateSetting != null) ||
                ((m_CertificateSetting != null && obj.CertificateSetting == null)))
            {
                return false;
            }
            if (m_CertificateSetting != null && obj.CertificateSetting != null) {
                if (!obj.CertificateSetting.Equals(m_CertificateSetting))
                {
                    return false;
                }
            }
            if ((m_CertDeviceSetting == null && obj.CertDeviceSetting != null) ||
                ((m_CertDeviceSetting != null && obj.CertDeviceSetting == null)))
            {
                return false;
            }
            if (m_CertDeviceSetting != null && obj.CertDeviceSetting != null) {
                if (!obj.CertDeviceSetting.Equals(m_CertDeviceSetting))
                {
                    return false;
                }
            }
            if ((m_AuthenticationPrintSetting == null && obj.AuthenticationPrintSetting != null) ||
                ((m_AuthenticationPrintSetting != null && obj.AuthenticationPrintSetting == null)))
            {
                return false;
            }
            if (m_AuthenticationPrintSetting != null && obj.AuthenticationPrintSetting != null) {
                if (!obj.AuthenticationPrintSetting.Equals(m_AuthenticationPrintSetting))
                {
                    return false;
                }
            }
            if ((m_PrintWithoutAuthSetting == null && obj.PrintWithoutAuthSetting != null) ||
                ((m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting == null)))
            {
                return false;
            }
            if (m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting != null) {
                if (!obj.PrintWithoutAuthSetting.Equals(m_PrintWithoutAuthSetting))
                {
                    return false;
                }
            }
            // This member is compared as a FunctionLimitation through the
            // PublicUserFunctionLimitationSetting property.
            if ((m_PublicUserFunctionLimitationSetting == null && obj.PublicUserFunctionLimitationSetting != null) ||
                ((m_PublicUserFunctionLimitationSetting != null && obj.PublicUserFunctionLimitationSetting == null)))
            {
                return false;
            }
            if (m_PublicUserFunctionLimitationSetting != null && obj.PublicUserFunctionLimitationSetting != null) {
                if (!obj.PublicUserFunctionLimitationSetting.Equals(m_PublicUserFunctionLimitationSetting))
                {
                    return false;
                }
            }
            if ((m_SoundSetting == null && obj.SoundSetting != null) ||
                ((m_SoundSetting != null && obj.SoundSetting == null)))
            {
                return false;
            }
            if (m_SoundSetting != null && obj.SoundSetting != null) {
                if (!obj.SoundSetting.Equals(m_SoundSetting))
                {
                    return false;
                }
            }
            if ((m_OpenAPISetting == null && obj.OpenAPISetting != null) ||
                ((m_OpenAPISetting != null && obj.OpenAPISetting == null)))
            {
                return false;
            }
            if (m_OpenAPISetting != null && obj.OpenAPISetting != null) {
                if (!obj.OpenAPISetting.Equals(m_OpenAPISetting))
                {
                    return false;
                }
            }
            if ((m_DateTimeSetting == null && obj.DateTimeSetting != null) ||
                ((m_DateTimeSetting != null && obj.DateTimeSetting == null)))
            {
                return false;
            }
            if (m_DateTimeSetting != null && obj.DateTimeSetting != null) {
                if (!obj.DateTimeSetting.Equals(m_DateTimeSetting))
                {
                    return false;
                }
            }
            if ((m_SystemAutoResetSetting == null && obj.SystemAutoResetSetting != null) ||
                ((m_SystemAutoResetSetting != null && obj.SystemAutoResetSetting == null)))
            {
                return false;
            }
            if (m_SystemAutoResetSetting != null && obj.SystemAutoResetSetting != null) {
                if (!obj.SystemAutoResetSetting.Equals(m_SystemAutoResetSetting))
                {
                    return false;
                }
            }
            // ImageLogTransferSetting.Equals compares its Enable strings ordinally, so a
            // difference in letter case alone makes two responses unequal.
            if ((m_ImageLogTransferSetting == null && obj.ImageLogTransferSetting != null) ||
                ((m_ImageLogTransferSetting != null && obj.ImageLogTransferSetting == null)))
            {
                return false;
            }
            if (m_ImageLogTransferSetting != null && obj.ImageLogTransferSetting != null) {
                if (!obj.ImageLogTransferSetting.Equals(m_ImageLogTransferSetting))
                {
                    return false;
                }
            }
            if ((m_IWSSetting == null && obj.IWSSetting != null) ||
                ((m_IWSSetting != null && obj.IWSSetting == null)))
            {
                return false;
            }
            if (m_IWSSetting != null && obj.IWSSetting != null) {
                if (!obj.IWSSetting.Equals(m_IWSSetting))
                {
                    return false;
                }
            }
            if ((m_PowerSaveSetting == null && obj.PowerSaveSetting != null) ||
                ((m_PowerSaveSetting != null && obj.PowerSaveSetting == null)))
            {
                return false;
            }
            if (m_PowerSaveSetting != null && obj.PowerSaveSetting != null) {
                if (!obj.PowerSaveSetting.Equals(m_PowerSaveSetting))
                {
                    return false;
                }
            }
            if ((m_PreviewSetting == null && obj.PreviewSetting != null) ||
                ((m_PreviewSetting != null && obj.PreviewSetting == null)))
            {
                return false;
            }
            if (m_PreviewSetting != null && obj.PreviewSetting != null) {
                // PreviewSetting is the last member checked before the method reports equality.
                if (!obj.PreviewSetting.Equals(m_PreviewSetting))
                {
                    return false;
                }
            }
            // Reached only after all twenty members match. Example: two instances with only Result
            // set, whose Result objects compare equal, return true. If one of them also had a
            // PreviewSetting, the final pair test would return false.
            return true;
        }

        #region property
        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            // Getters return the stored object itself, so a change made through the returned
            // reference also changes this instance.
            get { return m_FunctionVersion; }
            // Setters store the reference as given, with no copy and no null check. Null is
            // accepted and marks the member as absent for Clone and Equals.
            set { m_FunctionVersion = value; }
        }
        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            // The Result object is shared with whoever assigned it. Clone the response first if
            // the two must change independently.
            set { m_Result = value; }
        }
        /// <summary>
        /// TcpSocketSetting
        /// </summary>
        public TcpSocketSetting TcpSocketSetting
        {
            get { return m_TcpSocketSetting; }
            set { m_TcpSocketSetting = value; }
        }
        /// <summary>
        /// LdapSetting
        /// </summary>
        public LdapSetting LdapSetting
        {
            get { return m_LdapSetting; }
            set { m_LdapSetting = value; }
        }
        /// <summary>
        /// WebDAVSetting
        /// </summary>
        public WebDAVSetting WebDAVSetting
        {
            get { return m_WebDAVSetting; }
            set { m_WebDAVSetting = value; }
        }
        /// <summary>
        /// HttpSetting
        /// </summary>
        public HttpSetting HttpSetting
        {
            get { return m_HttpSetting; }
            set { m_HttpSetting = value; }
        }
        /// <summary>
        /// FtpSetting
        /// </summary>
        public FtpSetting FtpSetting
        {
            get { return m_FtpSetting; }
            set { m_FtpSetting = value; }
        }
        /// <summary>
        /// CertificateSetting
        /// </summary>
        public CertificateSetting CertificateSetting
        {
            get { return m_CertificateSetting; }
            // Assigning a CertificateSetting shares it with the caller, including its nested
            // detail and validity period. Clone it first to keep the two separate.
            set { m_CertificateSetting = value; }
        }
        /// <summary>
        /// CertDeviceSetting
        /// </summary>
        public CertDeviceSetting CertDeviceSetting
        {
            get { return m_CertDeviceSetting; }
            set { m_CertDeviceSetting = value; }
        }
        /// <summary>
        /// AuthenticationPrintSetting
        /// </summary>
        public AuthenticationPrintSetting AuthenticationPrintSetting
        {
            get { return m_AuthenticationPrintSetting; }
            set { m_AuthenticationPrintSetting = value; }
        }
        /// <summary>
        /// PrintWithoutAuthSetting
        /// </summary>
        public PrintWithoutAuthSetting PrintWithoutAuthSetting
        {
            get { return m_PrintWithoutAuthSetting; }
            set { m_PrintWithoutAuthSetting = value; }
        }
        /// <summary>
        /// PublicUserFunctionLimitationSetting
        /// </summary>
        public FunctionLimitation PublicUserFunctionLimitationSetting
        {
            get { return m_PublicUserFunctionLimitationSetting; }
            // The setter accepts any FunctionLimitation. The PublicUser part of the name exists
            // only on this property and its field.
            set { m_PublicUserFunctionLimitationSetting = value; }
        }
        /// <summary>
        /// SoundSetting
        /// </summary>
        public SoundSetting SoundSetting
        {
            get { return m_SoundSetting; }
            set { m_SoundSetting = value; }
        }
        /// <summary>
        /// OpenAPISetting
        /// </summary>
        public OpenAPISetting OpenAPISetting
        {
            get { return m_OpenAPISetting; }
            set { m_OpenAPISetting = value; }
        }
        /// <summary>
        /// DateTimeSetting
        /// </summary>
        public DateTimeSetting DateTimeSetting
        {
            get { return m_DateTimeSetting; }
            set { m_DateTimeSetting = value; }
        }
        /// <summary>
        /// SystemAutoResetSetting
        /// </summary>
        public SystemAutoResetSetting SystemAutoResetSetting
        {
            get { return m_SystemAutoResetSetting; }
            set { m_SystemAutoResetSetting = value; }
        }
        /// <summary>
        /// ImageLogTransferSetting
        /// </summary>
        public ImageLogTransferSetting ImageLogTransferSetting
        {
            get { return m_ImageLogTransferSetting; }
            set { m_ImageLogTransferSetting = value; }
        }
        /// <summary>
        /// IWSSetting
        /// </summary>
        public IWSSetting IWSSetting
        {
            get { return m_IWSSetting; }
            set { m_IWSSetting = value; }
        }
        /// <summary>
        /// PowerSaveSetting
        /// </summary>
        public PowerSaveSetting PowerSaveSetting
        {
            get { return m_PowerSaveSetting; }
            set { m_PowerSaveSetting = value; }
        }
        /// <summary>
        /// PreviewSetting
        /// </summary>
        public PreviewSetting PreviewSetting
        {
            get { return m_PreviewSetting; }
            // The last of the twenty accessors. Like the others, it returns or stores the
            // reference directly, with no validation.
            set { m_PreviewSetting = value; }
        }
        #endregion
    }
}
